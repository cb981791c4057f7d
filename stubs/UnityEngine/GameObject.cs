// Stand-in for UnityEngine.GameObject (Unity 4 API): components, activation with its lifecycle messages, Find, SendMessage.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfRaw = true;
		internal bool keepOnLoad;
		Transform trans;

		public int layer;
		public string tag = "Untagged";

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, true) { }
		internal GameObject(string name, bool register)
		{
			this.name = name;
			trans = new Transform();
			trans.gameObjectRef = this;
			components.Add(trans);
			Engine.Register(this);
		}

		public Transform transform { get { return trans; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return activeSelfRaw; } }
		public bool activeInHierarchy
		{
			get
			{
				// A destroyed object reads as inactive here, while in Unity reading this on a
				// destroyed GameObject throws MissingReferenceException.
				if (destroyed) return false;
				for (Transform t = trans; t != null; t = t.parent)
					if (!t.gameObject.activeSelfRaw) return false;
				return true;
			}
		}

		public void SetActive(bool value)
		{
			// On a destroyed object this call returns without doing anything here, while Unity
			// throws MissingReferenceException.
			if (activeSelfRaw == value || destroyed) return;
			bool parentActive = trans.parent == null || trans.parent.gameObject.activeInHierarchy;
			if (!parentActive) { activeSelfRaw = value; return; }
			if (value)
			{
				activeSelfRaw = true;
				Engine.ActivateTree(this);
			}
			else
			{
				Engine.DeactivateTree(this);
				activeSelfRaw = false;
			}
		}

		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(string className)
		{
			Type t = Engine.FindType(className);
			if (t == null) { Debug.LogError("AddComponent: no class named " + className); return null; }
			return AddComponent(t);
		}
		public Component AddComponent(Type type)
		{
			foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(rc.m_Type0) == null) AddComponent(rc.m_Type0);
			Component c = AddComponentRaw(type, true);
			Engine.ComponentAdded(c);
			return c;
		}
		internal Component AddComponentRaw(Type type, bool enabled)
		{
			if (type == typeof(Transform)) return trans;
			var c = (Component)Activator.CreateInstance(type, true);
			c.gameObjectRef = this;
			var b = c as Behaviour;
			if (b != null) b.enabledRaw = enabled;
			components.Add(c);
			Engine.RegisterComponent(c);
			return c;
		}

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (!c.destroyed && type.IsInstanceOfType(c)) return c;
			return null;
		}
		public T[] GetComponents<T>() { return GetComponents(typeof(T)).Cast<T>().ToArray(); }
		public Component[] GetComponents(Type type) { return components.Where(c => !c.destroyed && type.IsInstanceOfType(c)).ToArray(); }
		public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T)); }
		public Component GetComponentInChildren(Type type)
		{
			if (!activeInHierarchy) return null;
			Component c = GetComponent(type);
			if (c != null) return c;
			foreach (Transform child in trans.children)
			{
				c = child.gameObject.GetComponentInChildren(type);
				if (c != null) return c;
			}
			return null;
		}
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray(); }
		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false)
		{
			var list = new List<Component>();
			Collect(type, includeInactive, list);
			return list.ToArray();
		}
		void Collect(Type type, bool includeInactive, List<Component> list)
		{
			if (!includeInactive && !activeSelfRaw) return;
			list.AddRange(GetComponents(type));
			foreach (Transform child in trans.children) child.gameObject.Collect(type, includeInactive, list);
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour && !c.destroyed && Engine.Invoke(c, methodName, value)) received = true;
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		// Finds an active object by name, or by a path such as "a/b/c" from a root object.
		public static GameObject Find(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			string[] parts = name.TrimStart('/').Split('/');
			if (parts.Length > 1 || name.StartsWith("/"))
			{
				foreach (GameObject root in Engine.AllGameObjects())
				{
					if ((name.StartsWith("/") && root.transform.parent != null) || root.name != parts[0]) continue;
					Transform t = root.transform;
					for (int i = 1; i < parts.Length && t != null; i++) t = t.FindChild(parts[i]);
					if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
				}
				if (name.StartsWith("/")) return null;
			}
			foreach (GameObject go in Engine.AllGameObjects())
				if (go.name == name && go.activeInHierarchy) return go;
			return null;
		}
	}

	public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }
}
