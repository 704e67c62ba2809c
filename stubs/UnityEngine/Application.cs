// Stand-in for the Unity engine, not the engine itself: input, the log, level loading and quitting.
// Scenes are not loaded here: the stand-in records the level asked for, or that the game quits, and
// writes a line for it, so that the host can act on it.
using System;

namespace UnityEngine {
	public static class Input {
		/// <summary>The mouse button pressed in the event being handled, or -1; the host sets it.</summary>
		public static int buttonDown = -1;

		public static bool GetMouseButtonDown(int button) {
			return button == buttonDown;
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine("log: " + message);
		}
	}

	public static class Application {
		/// <summary>The level asked for since the host last cleared it, or null.</summary>
		public static string levelToLoad;

		public static bool quitting;

		public static void LoadLevel(string name) {
			Console.WriteLine("Application: load level " + name);
			levelToLoad = name;
		}

		public static void Quit() {
			Console.WriteLine("Application: quit");
			quitting = true;
		}
	}
}
