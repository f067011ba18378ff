/*
 * Toggles a button group open and closed from the menu button. Opening runs the group's entrance
 * tween and its button pop-in sequence, and closing runs its exit tween. In both cases the
 * Animator's click flag is set true for 0.25 s, after any pending reset is cancelled, and a click
 * sound plays.
 */
using UnityEngine;

public class buttonStartControl : MonoBehaviour {
	public GameObject ButtonMenu;
	public GameObject ButtonGroup;
	private bool activeGroup=false; 
	Animator ani;
	void Start () {
		activeGroup = false;
		ani = ButtonMenu.GetComponent<Animator> ();
	}
	public void ButtonMenuClick(){
		if (activeGroup) {
				ButtonGroup.GetComponent<Leantweenconytoll> ().KetThuc ();
				activeGroup=false;
				ani.SetBool("click",false);
				ani.SetBool("click",true);
				CancelInvoke("stopanimation");
				Invoke("stopanimation",0.25f);
		} else {
				ButtonGroup.GetComponent<Leantweenconytoll> ().BatDau ();
				ButtonGroup.GetComponent<OpenButtonControl>().batdau1 ();
				activeGroup=true;
				ani.SetBool("click",false);
				ani.SetBool("click",true);
				CancelInvoke("stopanimation");
				Invoke("stopanimation",0.25f);
		}
		SoundController.Sound.Click ();
	} 
	void stopanimation(){
		ani.SetBool("click",false);
	}
}
