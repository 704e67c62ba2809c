/*
 * While the cursor is over the collider, a left press saves "loc2" as the level, writes it to disk
 * and loads that scene.
 */
using UnityEngine;

[System.Serializable]
public class LoadLoc2Button : MonoBehaviour {
	public virtual void Start() {
	}
	
	public virtual void Update() {
	}
	
	public virtual void OnMouseOver() {
		UnityEngine.Debug.Log("over pynkt3");
		if (UnityEngine.Input.GetMouseButtonDown(0))
		{
			UnityEngine.Debug.Log("click");
			PlayerPrefs.SetString("level","loc2");
			PlayerPrefs.Save();
			UnityEngine.Application.LoadLevel("loc2");
		}
	}
}
