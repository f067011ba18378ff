/*
 * Waits timeDelay seconds after Start, then plays the "ScaleButtonPopUp" clip on the Animation
 * component of ani's GameObject.
 */
using UnityEngine;
using System.Collections;

public class StartAnimationDelay : MonoBehaviour {
	public Animation ani ;
	public float timeDelay = 0;
	// Use this for initialization
	void Start () {
		StartCoroutine (startAnimation ());
	}
	IEnumerator startAnimation(){
		yield return new WaitForSeconds (timeDelay);
		ani.animation.Play ("ScaleButtonPopUp");
	}
}
