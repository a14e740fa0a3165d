// The engine's stand-in: time, input, physics queries, saved keys, levels and the frame loop that the host drives.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Time {
		public static float timeScale = 1;

		/// <summary>
		/// The frame's seconds times timeScale.
		/// </summary>
		public static float deltaTime { get; internal set; }

		public static float time { get; internal set; }
	}

	public enum KeyCode {
		Escape
	}

	/// <summary>
	/// A key or the mouse button is down for the one frame in which the host presses it.
	/// </summary>
	public static class Input {
		static KeyCode? key;
		static bool button;

		public static Vector3 mousePosition { get; private set; }

		public static bool GetKeyDown(KeyCode code) {
			return key == code;
		}

		public static bool GetMouseButtonDown(int index) {
			return index == 0 && button;
		}

		public static void Press(KeyCode code) {
			key = code;
		}

		/// <summary>
		/// The left button pressed at a screen pixel, origin bottom left.
		/// </summary>
		public static void Click(Vector3 pixel) {
			mousePosition = pixel;
			button = true;
		}

		internal static void Release() {
			key = null;
			button = false;
		}
	}

	public static class Physics2D {
		public static Collider2D[] OverlapPointAll(Vector2 point) {
			return Scene.Colliders().Where(c => c.Overlaps(point, new Vector2(0, 0))).ToArray();
		}
	}

	/// <summary>
	/// Keeps its keys in memory for the run.
	/// </summary>
	public static class PlayerPrefs {
		static Dictionary<string, object> keys = new Dictionary<string, object>();

		public static int GetInt(string key, int defaultValue) {
			return keys.GetValueOrDefault(key) is int value ? value : defaultValue;
		}

		public static void SetInt(string key, int value) {
			keys[key] = value;
		}

		public static float GetFloat(string key, float defaultValue) {
			return keys.GetValueOrDefault(key) is float value ? value : defaultValue;
		}

		public static void SetFloat(string key, float value) {
			keys[key] = value;
		}
	}

	public static class Application {
		/// <summary>
		/// Set by the host: builds the named level's objects into the emptied scene.
		/// </summary>
		public static Action<string> loader;

		/// <summary>
		/// Tells the host to stop.
		/// </summary>
		public static event Action quitting;

		internal static string level;

		public static void Quit() {
			quitting?.Invoke();
		}

		/// <summary>
		/// At the end of the frame the scene is emptied and the name handed to the loader.
		/// </summary>
		public static void LoadLevel(string name) {
			level = name;
		}
	}

	/// <summary>
	/// The live objects, and the frame that the host runs.
	/// </summary>
	public static class Scene {
		public static readonly List<GameObject> objects = new List<GameObject>();
		static HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

		/// <summary>
		/// Start on each new behaviour, Update on each live one, then OnTriggerEnter2D on the behaviours of an
		/// object whose collider has begun to overlap another's.
		/// </summary>
		public static void Frame(float seconds) {
			StartNew();
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour b in Behaviours())
				if (objects.Contains(b.gameObject))
					Send(b, "Update");
			HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
			List<Collider2D> colliders = Colliders();
			foreach (Collider2D a in colliders)
				foreach (Collider2D b in colliders)
					if (a != b && a.Overlaps(b.transform.position, b.size) && now.Add((a, b)) && !touching.Contains((a, b)))
						foreach (MonoBehaviour m in a.gameObject.GetComponents<MonoBehaviour>())
							Send(m, "OnTriggerEnter2D", b);
			touching = now;
			Input.Release();
			if (Application.level != null) {
				string level = Application.level;
				Application.level = null;
				objects.Clear();
				Application.loader(level);
			}
			StartNew();
		}

		internal static List<Collider2D> Colliders() {
			return objects.SelectMany(o => o.GetComponents<Collider2D>()).ToList();
		}

		static List<MonoBehaviour> Behaviours() {
			return objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();
		}

		static void StartNew() {
			foreach (MonoBehaviour b in Behaviours())
				if (started.Add(b))
					Send(b, "Start");
		}

		/// <summary>
		/// Calls a script's message, a private method found by name as the engine does.
		/// </summary>
		static void Send(MonoBehaviour b, string message, params object[] args) {
			b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(b, args);
		}
	}
}
