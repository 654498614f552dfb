// Stand-in for the Unity engine, which is not rebuilt: only the members that are called. Its messages
// (OnEnable, Start, OnDisable) go to a component's own methods, found by name.
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}

		internal void SendMessage(string methodName) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject : Object {
		public string tag;
		public bool activeSelf { get; private set; } = true;
		public Transform transform;
		private List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			if (activeSelf) {
				component.SendMessage("OnEnable");
				// Start is sent here at once and Awake never is; Unity calls Awake when the
				// component is added and defers Start until before its first frame update.
				component.SendMessage("Start");
			}
			return component;
		}

		public T GetComponent<T>() where T : Component {
			return (T)components.Find(component => component is T);
		}

		public void SetActive(bool value) {
			if (value != activeSelf) {
				activeSelf = value;
				components.ForEach(component => component.SendMessage(value ? "OnEnable" : "OnDisable"));
			}
		}
	}

	public class Transform : Component {
		public Quaternion localRotation;
		private List<Transform> children = new List<Transform>();

		public void SetParent(Transform parent) {
			parent.children.Add(this);
		}

		public Transform GetChild(int index) {
			return children[index];
		}

		public Transform FindChild(string name) {
			return children.Find(child => child.gameObject.name == name);
		}
	}

	public class Camera : Component {
	}

	public class Collider : Component {
	}

	public class Collision {
		public GameObject gameObject;
	}

	public class Animation : Component {
		public bool isPlaying { get; private set; }

		public void Play() {
			isPlaying = true;
		}
	}

	public class AudioSource : Component {
		public bool isPlaying { get; private set; }

		/// <summary>
		/// isPlaying stays true for good here; in Unity it turns false when the clip ends.
		/// </summary>
		public void Play() {
			isPlaying = true;
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion {
		public Vector3 eulerAngles;

		/// <summary>
		/// The angles are kept as given; Unity reads eulerAngles back in the 0 to 360 range.
		/// </summary>
		public static Quaternion Euler(Vector3 euler) {
			return new Quaternion { eulerAngles = euler };
		}
	}

	public static class Debug {
		public static void Log(object message) {
			System.Console.WriteLine(message);
		}
	}

	public static class PlayerPrefs {
		private static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue) {
			return ints.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value) {
			ints[key] = value;
		}
	}

	public static class Time {
		private static Stopwatch clock = Stopwatch.StartNew();
		public static float realtimeSinceStartup { get { return (float)clock.Elapsed.TotalSeconds; } }
	}

	/// <summary>
	/// There are no scenes: loading a level only makes it the loaded one.
	/// </summary>
	public static class Application {
		public static int loadedLevel { get; private set; }

		public static void LoadLevelAsync(int index) {
			loadedLevel = index;
		}
	}
}

namespace UnityEngine.UI {
}
