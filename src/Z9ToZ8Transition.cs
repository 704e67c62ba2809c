/*
 * Clicking the collider plays targetRoot's "z9toz8" animation while grounded is false, which the
 * click leaves unchanged.
 */
using UnityEngine;

[System.Serializable]
public class Z9ToZ8Transition : MonoBehaviour {
	public GameObject targetRoot;
	
	public bool grounded = false;
	
	public virtual void OnMouseDown()
	{
	  if(grounded == false)
	  {
	    targetRoot.animation.Play("z9toz8");
	    grounded = false;
	  }
	}
}
