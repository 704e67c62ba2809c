/*
 * Any collider entering the trigger saves "splash7" as the level and loads that scene.
 */
using UnityEngine;

[System.Serializable]
public class load3leveltrigger : MonoBehaviour {
	public virtual void OnTriggerEnter(Collider other) {
		PlayerPrefs.SetString("level","splash7");
		PlayerPrefs.Save();
		UnityEngine.Application.LoadLevel("splash7");
	}
}
