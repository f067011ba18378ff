/*
 * Destroys its own GameObject two seconds after Start and tints the particle system with palette
 * color Cl[index], with the stored alpha dropped so the tint is fully opaque.
 */
using UnityEngine;

public class BonusEffectControll : MonoBehaviour {
	public ParticleSystem par;
	public Color[] Cl;
	public int index;

	void Start () {
		Destroy (gameObject, 2f);
		par.startColor = new Color (Cl [index].r, Cl [index].g, Cl [index].b);
	}
}
