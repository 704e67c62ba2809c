/*
 * Clicking the collider plays targetRoot's "z4btoz4" animation while grounded is false, which the
 * click leaves unchanged.
 */
using UnityEngine;

[System.Serializable]
public class Z4BToZ4Transition : MonoBehaviour {
	public GameObject targetRoot;
	
	public bool grounded = false;
	
	public virtual void OnMouseDown() {
		if(grounded == false)
		{
			targetRoot.animation.Play("z4btoz4");
			grounded = false;
		} 
	}
}
