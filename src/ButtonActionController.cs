/*
 * Stores its instance statically on Awake; HomeScene requests the HomeScene level.
 */
using UnityEngine;

public class ButtonActionController : MonoBehaviour {
	public static ButtonActionController Click;
	void Awake () {
		Click = this;
	}
	public void HomeScene () {
		Application.LoadLevel ("HomeScene");
	}
}
