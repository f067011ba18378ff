/*
 * Rotates the object about z by speed degrees per frame, not per second.
 */
using UnityEngine;

public class ministartControll : MonoBehaviour {
	public int speed = 20;
	void Update () {
		transform.Rotate(new Vector3(0,0,speed));
	}
}
