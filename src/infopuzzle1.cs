/*
 * Clicking the collider alternates between playing targetRoot's "pazzl1" and "pazzl1down"
 * animations, with grounded recording which one played last.
 */
using UnityEngine;

/// <summary>
  /// Infopuzzle1.
/// </summary>
[System.Serializable]
public class infopuzzle1 : MonoBehaviour {
	public GameObject targetRoot;
	
	public bool grounded = false;
	
	/// <summary>
	/// Starting from false, the first click plays "pazzl1" and sets grounded true; the next plays
	/// "pazzl1down" and resets it.
	/// </summary>
	public virtual void OnMouseDown() {
		if(grounded == false)
		{
			targetRoot.animation.Play("pazzl1");
			grounded = true;
		} 
		else
		{
			targetRoot.animation.Play("pazzl1down");
			grounded = false;
		}
	}
}
