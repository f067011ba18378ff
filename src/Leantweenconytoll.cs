/*
 * Plays an entrance or exit tween on its object by scale, position or both. BatDau snaps the
 * object to the Di values, then eases out-back toward Den. KetThuc eases in-back toward Di from
 * wherever the object is. stopleantween cancels every LeanTween running on the object.
 */
using UnityEngine;

public class Leantweenconytoll : MonoBehaviour {
	public bool  IsScale   ;
	public bool  IsMove   ;
	public Vector2 MoveDen    ;
	public Vector2 MoveDi    ;
	public float TimeMove    ;
	public Vector2 ScaleDen  ;
	public Vector2 ScaleDi  ;
	public float TimeScale ;
	
	public void BatDau(){
		if (IsScale) {
			transform.localScale=ScaleDi;
			LeanTween.scale (gameObject, ScaleDen, TimeScale).setEase (LeanTweenType.easeOutBack);
		}
		if (IsMove) {
			transform.position=MoveDi;
			LeanTween.move (gameObject, MoveDen, TimeMove).setEase (LeanTweenType.easeOutBack);
		}
	}
	public void KetThuc(){
		if (IsScale) {
			LeanTween.scale (gameObject,ScaleDi, TimeScale).setEase (LeanTweenType.easeInBack);
		}
		if (IsMove) {
			LeanTween.move (gameObject,  MoveDi, TimeMove).setEase (LeanTweenType.easeInBack);
		}
	}
	public void stopleantween(){
		LeanTween.cancel (gameObject);
	}
}
