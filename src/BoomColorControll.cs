/*
 * Tints both particle systems with the ColorPar entry at index, at full alpha because the
 * three-argument Color sets alpha to 1.
 */
using UnityEngine;

public class BoomColorControll : MonoBehaviour {
	public  ParticleSystem par1,par2;
	public Color[] ColorPar;
	
	public void ChangeColor(int index){
		par1.startColor=new Color(ColorPar[index].r,ColorPar[index].g,ColorPar[index].b);
		par2.startColor=new Color(ColorPar[index].r,ColorPar[index].g,ColorPar[index].b);
	}
}
