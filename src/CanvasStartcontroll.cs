/*
 * Staggers the show and hide tweens of two buttons. Start waits 0.5 s and then plays each button's
 * Leantweenconytoll entrance 0.09 s apart. EndScenes plays their exit tweens with the same gap.
 */
using UnityEngine;
using System.Collections;

public class CanvasStartcontroll : MonoBehaviour {
	public GameObject ArchieButton ;
	public GameObject ClassicButton ;
	// Use this for initialization
	public void Start () {
		StartCoroutine(GameStart());
	}
	IEnumerator GameStart(){
		yield return new WaitForSeconds(0.5f);
		ArchieButton.GetComponent<Leantweenconytoll>().BatDau(); 
		yield return new WaitForSeconds(0.09f);
		ClassicButton.GetComponent<Leantweenconytoll>().BatDau();
	}
	public void EndScenes(){
		StartCoroutine(EndStart());
	}
	IEnumerator EndStart(){
		ArchieButton.GetComponent<Leantweenconytoll>().KetThuc(); 
		yield return new WaitForSeconds(0.09f);
		ClassicButton.GetComponent<Leantweenconytoll>().KetThuc();
		yield return new WaitForSeconds(0.09f);
	}
}
