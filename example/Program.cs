// The example: it plays the engine's part, and no more. It reads one event a line, as a player would
// cause them, builds the scene from the scripts of src/ on the engine stand-in of stubs/UnityEngine,
// and sends each event to the scripts as the engine would:
//   add OBJECT SCRIPT   put SCRIPT on OBJECT, fill its fields, call its Start and Main
//   hover OBJECT        OnMouseOver with no button down
//   click OBJECT        OnMouseDown, OnMouseOver, OnMouseUp, with the left button down
//   enter OBJECT        OnTriggerEnter
//   update              one frame: Update on every script, in the order added
// A loaded level drops the scene; quitting, or the end of input, sends OnApplicationQuit to every script.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program {
	public static void Main() {
		Run(Console.In);
	}

	public static void Run(TextReader input) {
		var objects = new Dictionary<string, GameObject>();
		var scripts = new List<MonoBehaviour>();
		GameObject Find(string name) {
			if (!objects.TryGetValue(name, out GameObject found))
				objects[name] = found = new GameObject(name);
			return found;
		}
		void SendTo(string name, string message, object argument = null) {
			foreach (MonoBehaviour script in scripts.Where(script => script.gameObject.name == name).ToList())
				Send(script, message, argument);
		}

		Application.levelToLoad = null;
		Application.quitting = false;
		string line;
		while (!Application.quitting && (line = input.ReadLine()) != null) {
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			string command = words.Length == 0 ? "" : words[0];
			if (command == "add" && words.Length == 3) {
				Type type = typeof(load).Assembly.GetType(words[2]);
				if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour))) {
					Console.WriteLine("no script " + words[2] + " in src/");
					continue;
				}
				MonoBehaviour script = Find(words[1]).AddComponent(type);
				foreach (FieldInfo field in type.GetFields()) {
					if (field.FieldType == typeof(GameObject))
						field.SetValue(script, Find(field.Name));
					else if (field.FieldType == typeof(Texture))
						field.SetValue(script, new Texture(field.Name));
				}
				scripts.Add(script);
				Send(script, "Start");
				Send(script, "Main");
			} else if (words.Length == 2 && command is ("hover" or "click" or "enter") && !objects.ContainsKey(words[1])) {
				Console.WriteLine("no object " + words[1]);
			} else if (command == "hover" && words.Length == 2) {
				SendTo(words[1], "OnMouseOver");
			} else if (command == "click" && words.Length == 2) {
				Input.buttonDown = 0;
				SendTo(words[1], "OnMouseDown");
				SendTo(words[1], "OnMouseOver");
				SendTo(words[1], "OnMouseUp");
				Input.buttonDown = -1;
			} else if (command == "enter" && words.Length == 2) {
				SendTo(words[1], "OnTriggerEnter", new Collider());
			} else if (command == "update" && words.Length == 1) {
				foreach (MonoBehaviour script in scripts.ToList())
					Send(script, "Update");
			} else if (command != "") {
				Console.WriteLine("can't read: " + line);
			}
			if (Application.levelToLoad != null) {
				objects.Clear();
				scripts.Clear();
				Application.levelToLoad = null;
			}
		}
		foreach (MonoBehaviour script in scripts)
			Send(script, "OnApplicationQuit");
	}

	/// <summary>Calls the script's message by name, as the engine does, where the script has it.</summary>
	private static void Send(MonoBehaviour script, string message, object argument = null) {
		MethodInfo method = script.GetType().GetMethod(message);
		if (method != null)
			method.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { argument });
	}
}
