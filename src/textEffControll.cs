/*
 * Pops the object up to unit scale over 0.5 s, then sets its Rigidbody2D moving up at 2 units/s.
 * The object is destroyed 1 s after Start.
 */
using UnityEngine;
using System.Collections;

public class textEffControll : MonoBehaviour {
	void Start () {
		Destroy (gameObject,1f);
		LeanTween.scale(gameObject,new Vector3(1,1,1),0.5f).setEase(LeanTweenType.easeOutBack);
		StartCoroutine (downColor());
	}
	IEnumerator downColor(){
		yield return new WaitForSeconds(0.5f);
		rigidbody2D.velocity=new Vector2(0,2);
	}
}
