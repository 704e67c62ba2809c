/*
 * Clicking the collider plays targetRoot's "z16btoz16" animation while grounded is false, which
 * the click leaves unchanged.
 */
using UnityEngine;

[System.Serializable]
public class Z16BToZ16Transition : MonoBehaviour {
	public GameObject targetRoot;
	
	public bool grounded = false;
	
	public virtual void OnMouseDown() {
		if(grounded == false)
		{
			targetRoot.animation.Play("z16btoz16");
			grounded = false;
		} 
	}
}
