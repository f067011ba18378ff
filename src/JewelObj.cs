/*
 * Gives each object one Jewel record holding a type and a power.
 */
using UnityEngine;

public class JewelObj : MonoBehaviour {
	public Jewel jewel = new Jewel ();
	public class Jewel {
		public int JewelType;
		public int JewelPower;
	}
}
