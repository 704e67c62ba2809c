/*
 * Each mouse release moves the cell through three textures, and Update keeps the cleared texture
 * on screen whenever pressed is 0.
 */
using UnityEngine;

/// <summary>
  /// Kletka.
/// </summary>
[System.Serializable]
public class kletka : MonoBehaviour {
	public int pressed = 0;
	public Texture clear_o;
	public Texture point_o;
	public Texture goto_o;
	
	/// <summary>
	/// This is the only place clear_o is applied, so a cell reset to 0 shows it from the next frame
	/// on.
	/// </summary>
	public virtual void Update() {
		if (pressed == 0) 
			this.renderer.material.mainTexture = clear_o;
	}
	
	public virtual void OnMouseUp() {
		
		if (pressed == 0) 
		{
			this.renderer.material.mainTexture = point_o;	
			pressed = 1;	
		}
		else if (pressed == 1) 
		{
			this.renderer.material.mainTexture = goto_o;
			pressed = 2;		
		}
		else if (pressed == 2)
		{
			// No texture is set here: from 2 the cell returns to 0, and Update shows clear_o next
			// frame.
			pressed = 0;		
		}		
	
	}
}
