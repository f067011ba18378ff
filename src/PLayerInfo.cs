using UnityEngine;

public class PLayerInfo : MonoBehaviour {
	public static int MODE;
	public static PLayerInfo Info;
	public static Player MapPlayer = new Player ();
	public int Score;
	// The play screen's info is the one read when the round ends.
	void Awake () {
		Info = this;
	}
	public class Player {
		public int Level = 1;
		// Starts from the best score LoseUI saved, so it survives a restart.
		public int HightScore = PlayerPrefs.GetInt ("classichightscore");
	}
}
