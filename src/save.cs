/*
 * Writes pending PlayerPrefs changes to disk when the application quits.
 */
using UnityEngine;

[System.Serializable]
public class save : MonoBehaviour {
	public virtual void OnApplicationQuit() {
		PlayerPrefs.Save();
	}
}
