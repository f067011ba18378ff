/*
 * Pulses the object's x and y scale by speedmix each frame, between the start scale minus mixsize
 * and the start scale plus mixsize. The integer Random.Range gives 0 or 1, which picks the
 * starting direction.
 */
using UnityEngine;

public class scaleButton : MonoBehaviour {
	public float mixsize = 0.5f ;
	public float speedmix = 0.001f;
	bool tang;
	bool giam ;
	Vector2 sc ;
	void Start () {
		sc =transform.localScale;
		float s = Random.Range (0, 2);
		if (s == 0) {
				tang = true;
				giam = false;
		} else {
				tang = false;
				giam = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Only x is checked against the bounds. For example, a start of 1 with mixsize 0.5 turns
		// around below 0.5 and above 1.5.
		if (transform.localScale.x < sc.x-mixsize) {
			tang=true;
			giam=false;
		}
		if (transform.localScale.x > sc.x+mixsize) {
			tang=false;
			giam=true;
		}
		if (tang) {
			transform.localScale=new Vector3 (transform.localScale.x+speedmix,transform.localScale.y+speedmix,1);
		}
		if (giam) {
			transform.localScale=new Vector3 (transform.localScale.x-speedmix,transform.localScale.y-speedmix,1);
		}
	}
}
