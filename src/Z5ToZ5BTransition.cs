/*
 * Clicking the collider plays targetRoot's "z5toz5b" animation while grounded is false, which the
 * click leaves unchanged.
 */
using UnityEngine;

[System.Serializable]
public class Z5ToZ5BTransition : MonoBehaviour {
	public GameObject targetRoot;
	
	public bool grounded = false;
	
	public virtual void OnMouseDown() {
		if(grounded == false)
		{
			targetRoot.animation.Play("z5toz5b");
			grounded = false;
		} 
	}
}
