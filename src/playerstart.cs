/*
 * Clicking the collider plays targetRoot's "playerstart" animation while grounded is false, which
 * the click leaves unchanged.
 */
using UnityEngine;

[System.Serializable]
public class playerstart : MonoBehaviour {
	public GameObject targetRoot;
	
	public bool grounded = false;
	
	public virtual void OnMouseDown() {
		if(grounded == false)
		{
			targetRoot.animation.Play("playerstart");
			grounded = false;
		} 
	}
}
