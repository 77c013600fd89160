// Stand-in for the engine: objects, components and the scene that holds them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal string objectName = "";

		public string name { get { return objectName; } set { objectName = value; } }

		public static void Destroy(Object obj) { Scene.Destroy(obj, 0f); }

		public static void Destroy(Object obj, float t) { Scene.Destroy(obj, t); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original is Component c ? c.gameObject : (GameObject)original;
			GameObject clone = source.Clone();
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			Scene.objects.Add(clone);
			return original is Component ? clone.GetComponent(original.GetType()) : clone;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		internal GameObject(string name)
		{
			objectName = name;
			AddComponent(typeof(Transform));
		}

		public Transform transform { get { return GetComponent<Transform>(); } }

		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		public Component GetComponent(Type type) { return components.Find(type.IsInstanceOfType); }

		internal Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.owner = this;
			components.Add(c);
			return c;
		}

		internal GameObject Clone()
		{
			GameObject clone = new GameObject(objectName + "(Clone)");
			clone.components.Clear();
			foreach (Component c in components)
			{
				clone.components.Add(c.CloneFor(clone));
			}
			return clone;
		}

		public static GameObject Find(string name)
		{
			// Unity's GameObject.Find also reads a name with slashes as a hierarchy path and skips
			// inactive objects. This stub only returns the first scene object whose whole name
			// matches.
			return Scene.objects.Find(o => o.objectName == name);
		}
	}

	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject { get { return owner; } }

		public Transform transform { get { return owner.transform; } }

		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

		public GUIText guiText { get { return GetComponent<GUIText>(); } }

		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

		public T GetComponent<T>() where T : Component { return owner.GetComponent<T>(); }

		public Component GetComponent(Type type) { return owner.GetComponent(type); }

		internal virtual Component CloneFor(GameObject clone)
		{
			Component c = (Component)MemberwiseClone();
			c.owner = clone;
			return c;
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		internal override Component CloneFor(GameObject clone)
		{
			MonoBehaviour c = (MonoBehaviour)base.CloneFor(clone);
			c.started = false;
			return c;
		}
	}

	/// <summary>The scene's objects, with destroys that wait for the end of a frame or a delay.</summary>
	internal static class Scene
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();

		internal static float clock;

		static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();

		internal static void Destroy(Object obj, float delay)
		{
			doomed.Add(new KeyValuePair<Object, float>(obj, clock + delay));
		}

		/// <summary>Ends a frame: the game clock moves on and every destroy that is due is done.</summary>
		internal static void EndFrame()
		{
			clock += Time.deltaTime;
			foreach (var d in doomed.FindAll(d => d.Value <= clock))
			{
				doomed.Remove(d);
				if (d.Key is GameObject g) objects.Remove(g);
				else if (d.Key is Component c) c.owner.components.Remove(c);
			}
		}

		internal static void Clear()
		{
			objects.Clear();
			doomed.Clear();
		}
	}
}
