/*
 * Any collider entering the trigger saves "splash2" as the level and loads that scene.
 */
using UnityEngine;

[System.Serializable]
public class load1leveltrigger : MonoBehaviour {
	public virtual void OnTriggerEnter(Collider other) {
		PlayerPrefs.SetString("level","splash2");
		PlayerPrefs.Save();
		UnityEngine.Application.LoadLevel("splash2");
	}
}
