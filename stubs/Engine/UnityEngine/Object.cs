// Stand-in for UnityEngine.Object, Component and Behaviour (Unity engine is not available here).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string mName;

		public virtual string name { get { return mName; } set { mName = value; } }

		// A destroyed object compares equal to null, as in Unity.
		public static bool operator ==(Object a, Object b)
		{
			bool an = a is null || a.destroyed, bn = b is null || b.destroyed;
			return an || bn ? an && bn : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public override string ToString() { return destroyed ? "null" : name + " (" + GetType().FullName + ")"; }

		public static void Destroy(Object obj) { Engine.Destroy(obj); }

		public static void DontDestroyOnLoad(Object target)
		{
			// Unity warns and ignores a child object here; this marks any object, though Engine
			// reads the mark only on root objects.
			GameObject go = target as GameObject ?? (target as Component)?.go;
			if (go is not null) go.keep = true;
		}

		/// <summary>
		/// A null original throws NullReferenceException from MemberwiseClone here, where Unity
		/// throws ArgumentException.
		/// </summary>
		public static Object Instantiate(Object original) { return Engine.Clone(original) ?? (Object)original.MemberwiseClone(); }

		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject root in Engine.roots.ToArray())
				foreach (Component c in root.GetComponentsInChildren<Component>())
					if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
	}

	public class Component : Object
	{
		internal GameObject go;
		internal bool awoken, started, live, listed;

		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }
		public override string name { get { return go?.name; } set { go.name = value; } }

		public T GetComponent<T>() { return go.GetComponent<T>(); }
		public Component GetComponent(string type) { return go.GetComponent(type); }
		public T GetComponentInChildren<T>() { return go.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return go.GetComponentsInChildren<T>(includeInactive); }
		public void SendMessage(string methodName, object value = null) { go.SendMessage(methodName, value); }

		public Camera camera { get { return GetComponent<Camera>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }
	}

	public class Behaviour : Component
	{
		internal bool mEnabled = true;

		public bool enabled
		{
			get { return mEnabled; }
			set { if (mEnabled == value) return; mEnabled = value; Engine.Refresh(this); }
		}
	}
}
