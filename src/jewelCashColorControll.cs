/*
 * Applies the ColorPar entry at index, at full alpha, to both particle start colors and the
 * sprite.
 */
using UnityEngine;

public class jewelCashColorControll : MonoBehaviour {
	public  ParticleSystem par1,par2;
	public SpriteRenderer spr;
	public Color[] ColorPar;
	
	public void ChangeColor(int index){
		par1.startColor=new Color(ColorPar[index].r,ColorPar[index].g,ColorPar[index].b);
		par2.startColor=new Color(ColorPar[index].r,ColorPar[index].g,ColorPar[index].b);
		spr.color=new Color(ColorPar[index].r,ColorPar[index].g,ColorPar[index].b);
	}
}
