/*
 * Sets the image to opaque white 0.55 s after Start.
 */
using UnityEngine;
using UnityEngine.UI;
public class pauuiControll : MonoBehaviour {
	public Image img ;
	void Start () {
		Invoke ("alphaColor",0.55f);
	}
	void alphaColor(){
		img.color=new Color(1,1,1,1);
	}
}
