/*
 * A left press over the collider erases the saved level, writes that to disk and loads "splash",
 * so load.Main no longer resumes.
 */
using UnityEngine;

[System.Serializable]
public class ReturnToSplashButton : MonoBehaviour {
	public virtual void Start() {
	}
	
	public virtual void Update() {
	}
	
	public virtual void OnMouseOver() {
		UnityEngine.Debug.Log("over pynkt3");
		if (UnityEngine.Input.GetMouseButtonDown(0))
		{
			UnityEngine.Debug.Log("click");
			PlayerPrefs.DeleteKey("level");
			PlayerPrefs.Save();
			UnityEngine.Application.LoadLevel("splash");
		}
	}
}
