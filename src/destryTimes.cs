/*
 * Destroys its GameObject timeDes seconds after Start, 0.6 s by default.
 */
using UnityEngine;

public class destryTimes : MonoBehaviour {
	public float timeDes = 0.6f;
	void Start () {
		Destroy (gameObject,timeDes);
	}
}
