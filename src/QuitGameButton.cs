/*
 * A left press over the collider erases the saved level and writes that to disk before quitting,
 * so load.Main finds no key next time.
 */
using UnityEngine;

/// <summary>
  /// Exit.
/// </summary>
[System.Serializable]
public class QuitGameButton : MonoBehaviour {
	public virtual void Start() {
	}
	
	public virtual void Update() {
	}
	
	public virtual void OnMouseOver() {
		if (UnityEngine.Input.GetMouseButtonDown(0))
		{
			PlayerPrefs.DeleteKey("level");
			PlayerPrefs.Save();
			UnityEngine.Application.Quit();
		}
	}
}
