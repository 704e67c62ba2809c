/*
 * Clicking the collider plays targetRoot's "z8toz2" animation while grounded is false, which the
 * click leaves unchanged.
 */
using UnityEngine;

[System.Serializable]
public class Z8ToZ2Transition : MonoBehaviour {
	public GameObject targetRoot;
	
	public bool grounded = false;
	
	public virtual void OnMouseDown()
	{
	  if(grounded == false)
	  {
	    targetRoot.animation.Play("z8toz2");
	    grounded = false;
	  }
	}
}
