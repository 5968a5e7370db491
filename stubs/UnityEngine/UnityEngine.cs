// Stand-in for the Unity engine, a host program that is not here: only the members that the game's
// scripts and the player (player/) call, doing the plain work. What a person would see or hear goes
// to the console. Every GameObject carries one Renderer (with its own Material) and one Collider.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
	}

	public class GameObject : Object {
		/// <summary>The objects of the scene that is loaded; the player empties it to load another.</summary>
		public static List<GameObject> scene = new List<GameObject>();

		public string tag = "Untagged";
		public bool activeSelf = true;
		public Transform transform;
		public Renderer renderer;
		public Collider collider;
		List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			renderer = AddComponent<Renderer>();
			collider = AddComponent<Collider>();
			scene.Add(this);
		}

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public static GameObject Find(string name) {
			return scene.Find(g => g.name == name && g.activeInHierarchy);
		}

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type) {
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>() where T : Component {
			return components.OfType<T>().ToArray();
		}

		/// <summary>The object's own components and those of its children, skipping inactive objects.</summary>
		public T[] GetComponentsInChildren<T>() where T : Component {
			List<T> found = new List<T>();
			if (activeSelf) {
				found.AddRange(components.OfType<T>());
				foreach (Transform child in transform.children)
					found.AddRange(child.gameObject.GetComponentsInChildren<T>());
			}
			return found.ToArray();
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public string tag { get { return gameObject.tag; } }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}

		public T[] GetComponentsInChildren<T>() where T : Component {
			return gameObject.GetComponentsInChildren<T>();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Transform : Component {
		public List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Transform parent {
			get { return parentTransform; }
			set {
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
			}
		}
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material();
	}

	public class Collider : Component {
		public bool enabled = true;
	}

	public class Material : Object {
		public Color color = Color.white;

		public void SetColor(string property, Color value) {
			color = value;
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) {
			this.r = r; this.g = g; this.b = b; this.a = a;
		}

		public static Color red { get { return new Color(1f, 0f, 0f, 1f); } }
		public static Color green { get { return new Color(0f, 1f, 0f, 1f); } }
		public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }
		public static Color yellow { get { return new Color(1f, 0.92f, 0.016f, 1f); } }
	}

	public class TextMesh : Component {
		public string text = string.Empty;
		public int fontSize;
	}

	public class TextAsset : Object {
		public string text;
	}

	public class Texture2D : Object {
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Component {
		public AudioClip clip;
		public bool loop;
		public float volume = 1f;
		bool playing;

		public void PlayOneShot(AudioClip clip, float volumeScale) {
			Debug.Log("sound: " + clip.name);
		}

		public void Play() {
			playing = true;
			Debug.Log("sound: " + clip.name + (loop ? " (looping)" : ""));
		}

		public void Stop() {
			if (playing) Debug.Log("sound stops: " + clip.name);
			playing = false;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute {
		public RequireComponent(Type requiredComponent) {
		}
	}

	public static class Resources {
		/// <summary>The one Resources folder, which the build file names.</summary>
		public static string folder = typeof(Resources).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
			.First(a => a.Key == "Resources").Value;

		/// <summary>A .txt file loads as a TextAsset, any other file as a Material; null when none has that path.</summary>
		public static Object Load(string path) {
			string dir = Path.Combine(folder, Path.GetDirectoryName(path));
			string file = Directory.Exists(dir) ? Directory.GetFiles(dir, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
			if (file == null) return null;
			if (file.EndsWith(".txt")) return new TextAsset { name = Path.GetFileName(path), text = File.ReadAllText(file) };
			return new Material { name = Path.GetFileName(path) };
		}
	}

	/// <summary>Keeps its values in a file, read and written on each call, so they last from one run to the next.</summary>
	public static class PlayerPrefs {
		/// <summary>The file: $PLAYERPREFS, else PlayerPrefs.txt in the current folder.</summary>
		public static string file = Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "PlayerPrefs.txt";

		static Dictionary<string, string> Read() {
			Dictionary<string, string> values = new Dictionary<string, string>();
			if (File.Exists(file))
				foreach (string line in File.ReadAllLines(file)) {
					string[] pair = line.Split('\t', 2);
					values[pair[0]] = pair[1];
				}
			return values;
		}

		static void Write(Dictionary<string, string> values) {
			File.WriteAllLines(file, values.Select(p => p.Key + "\t" + p.Value));
		}

		public static string GetString(string key) {
			string value;
			return Read().TryGetValue(key, out value) ? value : string.Empty;
		}

		public static int GetInt(string key) {
			int value;
			int.TryParse(GetString(key), out value);
			return value;
		}

		public static void SetString(string key, string value) {
			Dictionary<string, string> values = Read();
			values[key] = value;
			Write(values);
		}

		public static void SetInt(string key, int value) {
			SetString(key, value.ToString());
		}

		public static void DeleteAll() {
			Write(new Dictionary<string, string>());
		}
	}

	public static class Application {
		public static int loadedLevel;
		/// <summary>The scene that LoadLevel asked for, -1 for none: the player loads it after the current frame.</summary>
		public static int levelToLoad = -1;

		public static void LoadLevel(int index) {
			levelToLoad = index;
		}

		public static void OpenURL(string url) {
			Debug.Log("opens " + url);
		}
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Random {
		static System.Random random = new System.Random();

		public static int Range(int min, int max) {
			return random.Next(min, max);
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}
}
