/*
 * Any collider entering the trigger saves "splash4" as the level and loads that scene.
 */
using UnityEngine;

[System.Serializable]
public class loadpuzzlleveltrigger : MonoBehaviour {
	public virtual void OnTriggerEnter(Collider other) {
		PlayerPrefs.SetString("level","splash4");
		PlayerPrefs.Save();
		UnityEngine.Application.LoadLevel("splash4");
	}
}
