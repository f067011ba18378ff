/*
 * Slides this object from one of four random start points to (0,-0.76), and slides CanvasGamePlay
 * to (-0.47,4.2), both over 0.5 s. ListStart needs at least four entries.
 */
using UnityEngine;

public class ScreenStartControll : MonoBehaviour {
	public Vector2[] ListStart ;
	public GameObject CanvasGamePlay ;
	void Start () {
		int t = Random.Range (0,4);
		transform.position=ListStart[t];
		LeanTween.move (gameObject,new Vector2 (0,-0.76f),0.5f).setEase(LeanTweenType.easeOutBack);
		// The canvas starts at a mirrored point: indices 0 and 1 flip x, 2 and 3 flip y, and x
		// then shifts by -0.47. For example, point (3,0) at index 0 gives (-3.47,0).
		if (t < 2) {
				CanvasGamePlay.transform.position = new Vector2(-ListStart[t].x-0.47f,ListStart[t].y);
		} else {
			CanvasGamePlay.transform.position = new Vector2(ListStart[t].x-0.47f,-ListStart[t].y);
		}
		LeanTween.move (CanvasGamePlay ,new Vector2 (-0.47f,4.2f),0.5f).setEase(LeanTweenType.easeOutBack);				
		
	}
	public void KetThuc ()
	{
		LeanTween.scale (gameObject,Vector3.zero,0.5f).setEase (LeanTweenType.easeInBack);
	}
}
