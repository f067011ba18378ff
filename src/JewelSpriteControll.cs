/*
 * Each frame picks the jewel's sprite from JewelPower. Powers 2 and 3 use imgpower1[JewelType],
 * and power 1 uses the entry seven further on, so type 2 gives index 9.
 */
using UnityEngine;

public class JewelSpriteControll : MonoBehaviour {
	public Sprite[] imgpower1;
	public SpriteRenderer spr;
	public  JewelObj jewelobj;
	
	void Update () {

		if(jewelobj.jewel.JewelPower==2 || jewelobj.jewel.JewelPower==3){
			spr.sprite=imgpower1[jewelobj.jewel.JewelType];
		}else if (jewelobj.jewel.JewelPower==1){
			spr.sprite=imgpower1[jewelobj.jewel.JewelType+7];
		}
		
	}
}
