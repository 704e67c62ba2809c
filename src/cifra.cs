/*
 * Each mouse release on the collider flips the material colour between gray and white, and pressed
 * tracks which is shown.
 */
using UnityEngine;

/// <summary>
  /// Cifri zalivavane.
/// </summary>
[System.Serializable]
public class cifra : MonoBehaviour {
	public int pressed = 0;
	
	public virtual void Update() {
	}
	
	/// <summary>
	/// Any pressed value other than 0 or 1 matches neither branch, so the click does nothing.
	/// </summary>
	public virtual void OnMouseUp() {
		
		if (pressed == 0) 
		{
			this.renderer.material.color = Color.gray;	
			pressed = 1;	
		}
		else if (pressed == 1) 
		{
			this.renderer.material.color = Color.white;
			pressed = 0;		
		}
	}
}
