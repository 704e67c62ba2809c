/*
 * Each frame, once level_01.finish is 1, saves "splash5" as the level and loads that scene.
 */
using UnityEngine;

/// <summary>
  /// Finish.
/// </summary>
[System.Serializable]
public class finish : MonoBehaviour {
	public virtual void Update() {
		if (level_01.finish == 1)
		{
			PlayerPrefs.SetString("level","splash5");
			PlayerPrefs.Save();
			UnityEngine.Application.LoadLevel("splash5");
		}
	}
}
