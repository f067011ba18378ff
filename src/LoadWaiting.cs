/*
 * Adds 1/120 to the bar's fill each frame for 120 frames, then loads HomeScene.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.UI;

public class LoadWaiting : MonoBehaviour {
	public Image loadbar;
	IEnumerator Start () {
		for (int i= 0; i<120; i++) {			
			loadbar.fillAmount+=1f/120f;
			yield return new WaitForEndOfFrame();
		}
		Application.LoadLevel("HomeScene");
	}
}
