/*
 * Registers itself statically on Awake; Click plays the click clip once.
 */
using UnityEngine;

public class SoundController : MonoBehaviour {
	public static SoundController Sound;
	public AudioClip click;
	void Awake () {
		Sound = this;
	}
	public void Click () {
		GetComponent<AudioSource> ().PlayOneShot (click);
	}
}
