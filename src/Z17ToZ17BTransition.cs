/*
 * Clicking the collider plays targetRoot's "z17toz17b" animation while grounded is false, which
 * the click leaves unchanged.
 */
using UnityEngine;

[System.Serializable]
public class Z17ToZ17BTransition : MonoBehaviour {
	public GameObject targetRoot;
	
	public bool grounded = false;
	
	public virtual void OnMouseDown() {
		if(grounded == false)
		{
			targetRoot.animation.Play("z17toz17b");
			grounded = false;
		} 
	}
}
