/*
 * Replays the pop-in of four option buttons. batdau1 stops any running sequence and tweens and
 * collapses each button to zero scale. It then restarts batdau, which waits 0.3 s and calls each
 * button's BatDau 0.1 s apart.
 */
using UnityEngine;
using System.Collections;

public class OpenButtonControl : MonoBehaviour {
	public Leantweenconytoll soundbutton;
	public Leantweenconytoll MusicButton;
	public Leantweenconytoll RAteButton;
	public Leantweenconytoll MoreButton;
	
	IEnumerator batdau(){
		yield return new WaitForSeconds (0.3f);
		soundbutton.BatDau ();
		yield return new WaitForSeconds (0.1f);
		MusicButton.BatDau ();
		yield return new WaitForSeconds (0.1f);
		RAteButton.BatDau ();
		yield return new WaitForSeconds (0.1f);
		MoreButton.BatDau ();
	}
	public void batdau1 ()
	{
		// Stopping by name works only because the coroutine is also started by the same string
		// below.
		StopCoroutine ("batdau");
		soundbutton.stopleantween ();
		MusicButton.stopleantween ();
		MoreButton.stopleantween ();
		RAteButton.stopleantween ();
		soundbutton.transform.localScale = Vector3.zero;
		MusicButton.transform.localScale = Vector3.zero;
		RAteButton.transform.localScale = Vector3.zero;
		MoreButton.transform.localScale = Vector3.zero;
		StartCoroutine ("batdau");
	}
}
