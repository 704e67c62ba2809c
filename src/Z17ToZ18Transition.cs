/*
 * Clicking the collider plays targetRoot's "z17toz18" animation while grounded is false, which the
 * click leaves unchanged.
 */
using UnityEngine;

[System.Serializable]
public class Z17ToZ18Transition : MonoBehaviour {
	public GameObject targetRoot;
	
	public bool grounded = false;
	
	public virtual void OnMouseDown() {
		if(grounded == false)
		{
			targetRoot.animation.Play("z17toz18");
			grounded = false;
		} 
	}
}
