/*
 * A left press over the collider loads "splash" and leaves the saved level key as it was.
 */
using UnityEngine;

[System.Serializable]
public class tuch : MonoBehaviour {
	public virtual void Start() {
	}
	
	public virtual void Update() {
	}
	
	public virtual void OnMouseOver() {
		UnityEngine.Debug.Log("over pynkt3");
		
		if (UnityEngine.Input.GetMouseButtonDown(0))
			UnityEngine.Application.LoadLevel("splash");
	}
}
