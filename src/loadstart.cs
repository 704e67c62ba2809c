/*
 * Any collider entering the trigger loads "logo" without saving a level.
 */
using UnityEngine;

[System.Serializable]
public class loadstart : MonoBehaviour {
	public virtual void OnTriggerEnter(Collider other) {
		UnityEngine.Application.LoadLevel("logo");
	}
}
