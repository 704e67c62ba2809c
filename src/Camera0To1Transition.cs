/*
 * Clicking the collider plays targetRoot's "cam0to1" animation while grounded is false, which the
 * click leaves unchanged.
 */
using UnityEngine;

[System.Serializable]
public class Camera0To1Transition : MonoBehaviour {
	public GameObject targetRoot;
	
	public bool grounded = false;
	
	public virtual void OnMouseDown() {
		if(grounded == false)
		{
			targetRoot.animation.Play("cam0to1");
			grounded = false;
		} 
	}
}
