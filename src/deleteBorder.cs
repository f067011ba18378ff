/*
 * Each frame casts a ray along +z from each still-set check object against layer 8 (mask 256). It
 * destroys the first collider hit and clears that check. Once both checks are null, the component
 * disables itself.
 */
using UnityEngine;

public class deleteBorder : MonoBehaviour {
	public GameObject check1 ;
	public GameObject check2 ;
	void Update () {
		if(check1!=null){
			RaycastHit2D inRay= Physics2D.Raycast(check1.transform.position,new Vector3(0,0,1),Mathf.Infinity,256);
			if(inRay.collider!=null){
				Destroy(inRay.collider.gameObject);
				check1=null;
			}
			
		}	
		if(check2!=null){
			
			RaycastHit2D inRay= Physics2D.Raycast(check2.transform.position,new Vector3(0,0,1),Mathf.Infinity,256);
			if(inRay.collider!=null){
				Destroy(inRay.collider.gameObject);
				check2=null;
			}
		}
		if(check1==null && check2==null){
			GetComponent<deleteBorder>().enabled=false;
		}
	}
}
