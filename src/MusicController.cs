/*
 * Registers itself statically on Awake; BG_menu plays the menu clip on its AudioSource.
 */
using UnityEngine;

public class MusicController : MonoBehaviour {
	public static MusicController Music;
	public AudioClip menu;
	void Awake () {
		Music = this;
	}
	public void BG_menu () {
		AudioSource source = GetComponent<AudioSource> ();
		source.clip = menu;
		source.Play ();
	}
}
