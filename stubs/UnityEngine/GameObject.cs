// Stand-in for the Unity engine, not the engine itself: game objects and the parts of them that the
// scripts of src/ use. There is no screen or speaker, so what the engine would show or play is
// written as one line to standard output, naming the game object and what happened.
using System;
using System.Globalization;

namespace UnityEngine {
	/// <summary>Base of every script; the host attaches it to a game object.</summary>
	public class MonoBehaviour {
		public GameObject gameObject { get; internal set; }

		public Renderer renderer { get { return gameObject.renderer; } }

		public AudioSource audio { get { return gameObject.audio; } }
	}

	/// <summary>A named object of the scene, with one Animation, Renderer and AudioSource, each made on first use.</summary>
	public class GameObject {
		public string name;
		private Animation madeAnimation;
		private Renderer madeRenderer;
		private AudioSource madeAudio;

		public GameObject(string name) {
			this.name = name;
		}

		public Animation animation { get { return madeAnimation ??= new Animation(this); } }

		public Renderer renderer { get { return madeRenderer ??= new Renderer(this); } }

		public AudioSource audio { get { return madeAudio ??= new AudioSource(this); } }

		/// <summary>Attaches a new script of the given type to this object.</summary>
		public MonoBehaviour AddComponent(Type type) {
			var script = (MonoBehaviour)Activator.CreateInstance(type);
			script.gameObject = this;
			return script;
		}
	}

	public class Animation {
		private readonly GameObject owner;

		public Animation(GameObject owner) {
			this.owner = owner;
		}

		public void Play(string clip) {
			Console.WriteLine(owner.name + ": animation plays " + clip);
		}
	}

	public class AudioSource {
		private readonly GameObject owner;

		public AudioSource(GameObject owner) {
			this.owner = owner;
		}

		public void Play() {
			Console.WriteLine(owner.name + ": audio plays");
		}
	}

	public class Renderer {
		public Material material;

		public Renderer(GameObject owner) {
			material = new Material(owner);
		}
	}

	/// <summary>Starts white with no texture; a new colour or texture is reported, an unchanged one is not.</summary>
	public class Material {
		private readonly GameObject owner;
		private Color shownColor = Color.white;
		private Texture shownTexture;

		public Material(GameObject owner) {
			this.owner = owner;
		}

		public Color color {
			get { return shownColor; }
			set {
				if (!value.Equals(shownColor))
					Console.WriteLine(owner.name + ": material color " + value);
				shownColor = value;
			}
		}

		public Texture mainTexture {
			get { return shownTexture; }
			set {
				if (value != shownTexture)
					Console.WriteLine(owner.name + ": material texture " + (value == null ? "none" : value.name));
				shownTexture = value;
			}
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f, 1f); } }

		public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }

		public override string ToString() {
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0}, {1}, {2}, {3})", r, g, b, a);
		}
	}

	/// <summary>A blank placeholder image with a name.</summary>
	public class Texture {
		public string name;

		public Texture(string name) {
			this.name = name;
		}
	}

	/// <summary>The collider that walks into a trigger.</summary>
	public class Collider {
	}
}
