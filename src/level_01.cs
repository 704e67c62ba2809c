using UnityEngine;

/// <summary>
  /// Level_01.
/// </summary>
[System.Serializable]
public class level_01 : MonoBehaviour {
	public int pressed = 0;
	
	/// <summary>
	/// Static, so one count is shared by every cell and holds the number of cells in state 2.
	/// </summary>
	public static int finishlevel;
	
	public static int finish;
	
	/// <summary>
	/// The statics outlive a scene: every load of the puzzle starts unsolved with no cell marked.
	/// </summary>
	public virtual void Start() {
		finishlevel = 0;
		finish = 0;
	}
	
	public virtual void Update() {
		// Solved when exactly 51 cells sit in state 2; a 52nd marked cell stops the match.
		if (finishlevel == 51)
		finish = 1;
	}
	
	/// <summary>
	/// Only the step from 1 to 2 adds and the step from 2 to 0 subtracts, keeping the count equal
	/// to the cells in state 2.
	/// </summary>
	public virtual void OnMouseUp() {
		
		if (pressed == 0) 
			pressed = 1; 
		else if (pressed == 1) 
		{
			finishlevel++;
			pressed = 2;
		}	
		else if (pressed == 2)
		{
			finishlevel--;
			pressed = 0;		
		}
	}
}
