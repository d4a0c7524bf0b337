// A plain stand-in for the Unity engine, which is not on these machines: only the part of its API
// that the scripts in src/ call, written from those callers, plus what the example and the tests need
// to play the engine's part (make objects, attach scripts, set this frame's input and frame time, and
// read what was loaded or played). It renders, simulates and loads nothing; it records and logs.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum KeyCode { JoystickButton0, JoystickButton1, JoystickButton2, JoystickButton3 }

	/// <summary>
	/// The scripts pass only DontRequireReceiver: a message that no script takes is dropped.
	/// </summary>
	public enum SendMessageOptions { DontRequireReceiver }

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;
	}

	public class GameObject
	{
		private static readonly List<GameObject> live = new List<GameObject>();
		private readonly List<Component> components = new List<Component>();
		public string name;
		public string tag = "Untagged";
		public readonly Transform transform;

		public GameObject(string name) {
			this.name = name;
			this.transform = this.AddComponent<Transform>();
			live.Add(this);
		}

		/// <summary>
		/// The first GameObject made with this name, or null.
		/// </summary>
		public static GameObject Find(string name) {
			return live.Find(gameObject => gameObject.name == name);
		}

		public virtual Component AddComponent(Type componentType) {
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			this.components.Add(component);
			return component;
		}

		public virtual T AddComponent<T>() where T : Component {
			return (T)this.AddComponent(typeof(T));
		}

		public virtual T GetComponent<T>() where T : Component {
			return (T)this.components.Find(component => component is T);
		}

		/// <summary>
		/// Calls the public method of that name on every script of this object, with value when the
		/// method takes a parameter; a script without it is passed over.
		/// </summary>
		public virtual void SendMessage(string methodName, object value, SendMessageOptions options) {
			foreach (Component component in this.components.ToArray()) {
				MethodInfo method = component is MonoBehaviour ? component.GetType().GetMethod(methodName) : null;
				if (method != null)
					method.Invoke(component, method.GetParameters().Length == 1 ? new object[] { value } : null);
			}
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return this.gameObject.transform; }
		}

		public string tag {
			get { return this.gameObject.tag; }
		}

		public virtual T GetComponent<T>() where T : Component {
			return this.gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {}

	public class Collider : Component {}

	public class Transform : Component
	{
		public Vector3 position;
	}

	public class AnimationClip {}

	public class Animator : Component
	{
		public readonly List<string> played = new List<string>();

		public virtual void Play(string stateName) {
			this.played.Add(stateName);
			Console.WriteLine("[engine] Animator on " + this.gameObject.name + " plays state " + stateName);
		}
	}

	public class Animation : Component
	{
		public readonly List<string> played = new List<string>();

		public virtual void Play(string animation) {
			this.played.Add(animation);
			Console.WriteLine("[engine] Animation on " + this.gameObject.name + " plays clip " + animation);
		}
	}

	public class AudioSource : Component
	{
		public int timesPlayed;

		public virtual void Play() {
			this.timesPlayed += 1;
			Console.WriteLine("[engine] AudioSource on " + this.gameObject.name + " plays");
		}
	}

	public class Debug
	{
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public class Application
	{
		/// <summary>
		/// The last level that LoadLevel was asked for; null until then.
		/// </summary>
		public static string loadedLevelName;

		public static void LoadLevel(string name) {
			loadedLevelName = name;
			Console.WriteLine("[engine] Application.LoadLevel: level \"" + name + "\" loads");
		}
	}

	/// <summary>
	/// This frame's input, set by the example or a test before the frame's Updates.
	/// </summary>
	public class Input
	{
		public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		public static readonly Dictionary<string, float> axesRaw = new Dictionary<string, float>();

		public static bool GetKeyDown(KeyCode key) {
			return keysDown.Contains(key);
		}

		public static float GetAxisRaw(string axisName) {
			float value;
			return axesRaw.TryGetValue(axisName, out value) ? value : 0f;
		}
	}

	public class Time
	{
		/// <summary>
		/// The current frame's length in seconds, set by the example or a test.
		/// </summary>
		public static float deltaTime;
	}
}
