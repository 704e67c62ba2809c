/*
 * Clicking the collider plays targetRoot's "z15z16" animation while grounded is false, which the
 * click leaves unchanged.
 */
using UnityEngine;

[System.Serializable]
public class Z15ToZ16Transition : MonoBehaviour {
	public GameObject targetRoot;
	
	public bool grounded = false;
	
	public virtual void OnMouseDown() {
		if(grounded == false)
		{
			targetRoot.animation.Play("z15z16");
			grounded = false;
		} 
	}
}
