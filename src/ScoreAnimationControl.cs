/*
 * Recolors a TextMesh to palette entry Cl[index], with alpha forced to 1.
 */
using UnityEngine;

public class ScoreAnimationControl : MonoBehaviour {
	public Color[] Cl;
	public TextMesh tmesh;

	public void changeMau(int index)
	{
		tmesh.color = new Color(Cl[index].r, Cl[index].g, Cl[index].b);
	}
}
