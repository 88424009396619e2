// Stand-in for UnityEngine.GameObject (Unity engine is not available here).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> comps = new List<Component>();
		// asset: a root outside the scene (a loaded prefab); placeholder: built from prefabs.txt (see Resources).
		internal bool mActive = true, asset, placeholder, keep;
		public int layer;

		public Transform transform { get; }

		public GameObject(string name) : this(name, false) { }

		internal GameObject(string name, bool asset)
		{
			this.name = name;
			this.asset = asset;
			transform = (Transform)Attach(typeof(Transform));
			if (!asset) Engine.roots.Add(this);
		}

		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return mActive; } }

		public bool activeInHierarchy
		{
			get { Transform p = transform.mParent; return mActive && (p is null ? !asset : p.go.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (mActive == value) return;
			mActive = value;
			Engine.RefreshTree(this);
		}

		internal Component Attach(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.go = this;
			comps.Add(c);
			return c;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type componentType)
		{
			Component c = Attach(componentType);
			if (placeholder) Engine.Fill(c);
			Engine.Refresh(c);
			return c;
		}

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

		public Component GetComponent(Type type)
		{
			foreach (Component c in comps)
				if (type.IsInstanceOfType(c)) return c;
			return placeholder && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract ? AddComponent(type) : null;
		}

		internal Component GetComponent(string type)
		{
			Type t = Engine.FindType(type);
			return t == null ? null : GetComponent(t);
		}

		// The components the object has (never adds one, even on a placeholder); the Player reads widgets with it.
		public T[] GetComponents<T>() { return comps.OfType<T>().ToArray(); }

		public T GetComponentInChildren<T>()
		{
			T[] all = GetComponentsInChildren<T>();
			return all.Length > 0 ? all[0] : default(T);
		}

		// On a placeholder that has none, a concrete component T is added to the object itself.
		public T[] GetComponentsInChildren<T>(bool includeInactive = false)
		{
			List<T> list = new List<T>();
			Collect(list, includeInactive || activeInHierarchy, includeInactive);
			return list.Count == 0 && placeholder && GetComponent<T>() is T t ? new[] { t } : list.ToArray();
		}

		void Collect<T>(List<T> list, bool take, bool all)
		{
			if (!take) return;
			foreach (Component c in comps)
				if (c is T t) list.Add(t);
			foreach (Transform child in transform.children)
				child.go.Collect(list, all || child.go.mActive, all);
		}

		// Calls the named method (any visibility, no argument or one) on every component of this object.
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			bool found = false;
			foreach (Component c in comps.ToArray())
			{
				MethodInfo m = Engine.Method(c.GetType(), methodName);
				if (m == null) continue;
				found = true;
				Engine.Call(c, m, value);
			}
			if (!found && options == SendMessageOptions.RequireReceiver) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
}
