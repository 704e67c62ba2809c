// Stand-in for the Unity engine, not the engine itself: the saved game. Keys live in memory; Save
// writes them all as key=value lines to PlayerPrefs.txt in the working directory, which is read back
// on first use, so that what one run saved is found by the next.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public static class PlayerPrefs {
		private const string file = "PlayerPrefs.txt";
		private static Dictionary<string, string> loaded;

		private static Dictionary<string, string> prefs {
			get {
				if (loaded == null) {
					loaded = new Dictionary<string, string>();
					if (File.Exists(file))
						foreach (string line in File.ReadAllLines(file)) {
							int split = line.IndexOf('=');
							if (split > 0)
								loaded[line.Substring(0, split)] = line.Substring(split + 1);
						}
				}
				return loaded;
			}
		}

		public static void SetString(string key, string value) {
			prefs[key] = value;
		}

		/// <summary>The stored value, or an empty string for a missing key.</summary>
		public static string GetString(string key) {
			return prefs.TryGetValue(key, out string value) ? value : "";
		}

		public static bool HasKey(string key) {
			return prefs.ContainsKey(key);
		}

		public static void DeleteKey(string key) {
			prefs.Remove(key);
		}

		public static void Save() {
			string[] lines = prefs.Select(pair => pair.Key + "=" + pair.Value).ToArray();
			File.WriteAllLines(file, lines);
			Console.WriteLine("PlayerPrefs: saved " + (lines.Length == 0 ? "nothing" : string.Join(", ", lines)));
		}
	}
}
