/*
 * Main loads the scene named by the saved "level" key; without that key it does nothing.
 */
using UnityEngine;

[System.Serializable]
public class load : MonoBehaviour {
	public virtual void Start() {
	}
	
	public virtual void Update() {
	}
	
	public virtual void Main() {
		if(PlayerPrefs.HasKey("level"))
		Application.LoadLevel(PlayerPrefs.GetString("level"));
	}
}
