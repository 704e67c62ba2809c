/*
 * Clicking the collider plays targetRoot's "z2toz1" animation while grounded is false, which the
 * click leaves unchanged.
 */
using UnityEngine;

[System.Serializable]
public class Z2ToZ1Transition : MonoBehaviour {
	public GameObject targetRoot;
	
	public bool grounded = false;
	
	public virtual void OnMouseDown()
  {
    if(grounded == false)
    {
      targetRoot.animation.Play("z2toz1");
      grounded = false;
    }
  }
}
