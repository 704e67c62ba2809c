/*
 * Clicking the collider plays targetRoot's "z4toz4b" animation while grounded is false, which the
 * click leaves unchanged.
 */
using UnityEngine;

[System.Serializable]
public class Z4ToZ4BTransition : MonoBehaviour {
	public GameObject targetRoot;
	
	public bool grounded = false;
	
	public virtual void OnMouseDown() {
		if(grounded == false)
		{
			targetRoot.animation.Play("z4toz4b");
			grounded = false;
		} 
	}
}
