/*
 * Clicking the collider plays this object's AudioSource.
 */
using UnityEngine;

[System.Serializable]
public class Soundscript : MonoBehaviour {
	public virtual void OnMouseDown() {
		this.audio.Play();
	}
}
