// The engine's stand-in: game objects, their components and the copies that Instantiate makes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {

		/// <summary>
		/// Copies the object with its components and their fields into the scene; a field that points at one of
		/// the original's own components points at the copy's.
		/// </summary>
		public static GameObject Instantiate(GameObject original) {
			GameObject copy = new GameObject { name = original.name, tag = original.tag };
			Dictionary<object, object> map = new Dictionary<object, object> { { original, copy } };
			foreach (Component c in original.components)
				map[c] = Activator.CreateInstance(c.GetType());
			copy.components = original.components.Select(c => (Component)map[c]).ToList();
			foreach (Component c in original.components)
				for (Type t = c.GetType(); t != typeof(Object); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						object value = f.GetValue(c);
						f.SetValue(map[c], value != null && map.ContainsKey(value) ? map[value] : value);
					}
			Scene.objects.Add(copy);
			return copy;
		}

		public static void Destroy(GameObject obj) {
			Scene.objects.Remove(obj);
		}
	}

	/// <summary>
	/// A new GameObject is a prefab, outside the scene, until it is instantiated or the host adds it.
	/// </summary>
	public class GameObject : Object {
		public string name;
		public string tag;
		internal List<Component> components = new List<Component>();

		public GameObject() {
			AddComponent<Transform>();
		}

		public Transform transform {
			get { return (Transform)components[0]; }
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() {
			return GetComponents<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>() {
			return components.OfType<T>().ToArray();
		}

		public static GameObject FindWithTag(string tag) {
			return Scene.objects.Find(o => o.tag == tag);
		}

		public static GameObject FindGameObjectWithTag(string tag) {
			return FindWithTag(tag);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public bool CompareTag(string tag) {
			return gameObject.tag == tag;
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Transform : Component {
		public Vector3 position;

		public void Translate(Vector3 translation) {
			position = new Vector3(position.x + translation.x, position.y + translation.y, position.z + translation.z);
		}
	}

	/// <summary>
	/// A box around its object's position.
	/// </summary>
	public class Collider2D : Component {
		public Vector2 size = new Vector2(1, 1);

		internal bool Overlaps(Vector2 point, Vector2 otherSize) {
			return Math.Abs(point.x - transform.position.x) <= (size.x + otherSize.x) / 2
				&& Math.Abs(point.y - transform.position.y) <= (size.y + otherSize.y) / 2;
		}
	}

	/// <summary>
	/// There is no sound device: Play writes a line naming what plays.
	/// </summary>
	public class AudioSource : Component {
		public void Play() {
			Console.WriteLine("(plays " + gameObject.name + ")");
		}
	}

	/// <summary>
	/// Orthographic, size 5, over a screen of 800 x 480 pixels: pixel (400, 240) is the world's origin and 48
	/// pixels make one unit.
	/// </summary>
	public class Camera : Component {
		public static Camera main {
			get { return Scene.objects.Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
		}

		public Vector3 ScreenToWorldPoint(Vector3 position) {
			return new Vector3((position.x - 400) / 48, (position.y - 240) / 48, 0);
		}
	}
}
