// Stand-in for the Unity engine API, written from what src/ calls: the scene's objects and components.
// There is no hierarchy: each object is alone at the root of the scene.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// Objects of the scene, and the time at which a delayed Destroy takes each away.
		static readonly List<GameObject> scene = new List<GameObject>();
		static readonly Dictionary<GameObject, float> destroyTimes = new Dictionary<GameObject, float>();

		internal static void AddToScene(GameObject gameObject) => scene.Add(gameObject);

		static IEnumerable<GameObject> Live()
		{
			foreach (var pair in destroyTimes.Where(pair => Time.time >= pair.Value).ToList())
			{
				scene.Remove(pair.Key);
				destroyTimes.Remove(pair.Key);
			}
			return scene.Where(gameObject => gameObject.activeSelf).ToList();
		}

		internal static GameObject FindLive(string tag) => Live().FirstOrDefault(gameObject => gameObject.tag == tag);

		/// <summary>
		/// MemberwiseClone carries private fields and references over as they are, and only a
		/// GameObject is accepted; Unity copies serialized fields and remaps references inside the
		/// copy.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var model = (GameObject)original;
			var clone = new GameObject(model.name + "(Clone)") { tag = model.tag };
			clone.components.Clear();
			foreach (var component in model.components)
				clone.components.Add(component.CopyTo(clone));
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			clone.SetActive(model.activeSelf);
			return clone;
		}

		/// <summary>
		/// Removes the object at once; Unity destroys it at the end of the frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			scene.Remove((GameObject)obj);
			destroyTimes.Remove((GameObject)obj);
		}

		public static void Destroy(Object obj, float t) => destroyTimes[(GameObject)obj] = Time.time + t;

		public static T[] FindObjectsOfType<T>() where T : Component =>
			Live().SelectMany(gameObject => gameObject.components.OfType<T>()).ToArray();
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			AddToScene(this);
		}

		public Transform transform => GetComponent<Transform>();

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public void SetActive(bool active) => activeSelf = active;

		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

		// Without a hierarchy the object's own components are all there is to search.
		public Component GetComponentInChildren(Type type) => GetComponent(type);

		public static GameObject FindGameObjectWithTag(string tag) => FindLive(tag);

		public static GameObject FindWithTag(string tag) => FindLive(tag);

		/// <summary>
		/// An unknown method name does nothing here, while Unity logs an error when no receiver
		/// exists.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (var behaviour in components.OfType<MonoBehaviour>().Where(behaviour => behaviour.enabled).ToList())
			{
				var method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;

		internal Component CopyTo(GameObject owner)
		{
			var copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			return copy;
		}

		public Component GetComponent(Type type) => gameObject.GetComponent(type);

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.Euler(0, 0, 0);

		// Moves along the object's own axes, as turned by its rotation.
		public void Translate(Vector3 translation) => position = position + rotation * translation;
	}
}
