// Stand-in for the Unity player loop (Unity engine is not available here): the host calls Engine.Frame
// to run one frame of lifecycle messages, coroutines and destroys over the stand-in objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		// Called after Application.LoadLevel has destroyed the scene: the host builds the start object again.
		public static Action onLoadLevel;
		public static bool quitRequested;

		static string mResourcesRoot;

		// Folder of Assets/Resources; by default found upward from the working directory or the program.
		public static string resourcesRoot
		{
			get { return mResourcesRoot ??= Search(Directory.GetCurrentDirectory()) ?? Search(AppContext.BaseDirectory); }
			set { mResourcesRoot = value; }
		}

		internal static readonly List<GameObject> roots = new List<GameObject>();
		internal static HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static bool loadPending;
		static HashSet<KeyCode> pressed = new HashSet<KeyCode>();
		static readonly List<Component> behaviours = new List<Component>();
		static readonly List<Coroutine> routines = new List<Coroutine>();
		static readonly List<Object> doomed = new List<Object>();
		static readonly Dictionary<Type, MethodInfo[]> hooks = new Dictionary<Type, MethodInfo[]>();
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
		static readonly string[] hookNames = { "Awake", "OnEnable", "Start", "Update", "LateUpdate", "OnDisable", "OnDestroy" };
		const int AWAKE = 0, ONENABLE = 1, START = 2, UPDATE = 3, LATEUPDATE = 4, ONDISABLE = 5, ONDESTROY = 6;

		public static void PressKey(KeyCode key) { pressed.Add(key); }

		public static GameObject[] RootObjects() { return roots.ToArray(); }

		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			// Here realtimeSinceStartup grows only by the deltaTime the host passes to Frame,
			// while in Unity it follows the wall clock whatever the frames do.
			Time.realtimeSinceStartup += deltaTime;
			Time.frameCount++;
			keys = pressed;
			pressed = new HashSet<KeyCode>();
			LoadPending();
			Component[] list = behaviours.ToArray();
			foreach (Component c in list)
				if (c.live && !c.started) { c.started = true; Call(c, Hooks(c)[START]); }
			Each(list, UPDATE);
			RunRoutines();
			Each(list, LATEUPDATE);
			while (doomed.Count > 0)
			{
				Object[] dead = doomed.ToArray();
				doomed.Clear();
				foreach (Object o in dead) DestroyNow(o);
			}
			LoadPending();
			behaviours.RemoveAll(c => { if (c.live) return false; c.listed = false; return true; });
			keys.Clear();
		}

		static void Each(Component[] list, int hook)
		{
			foreach (Component c in list)
				if (c.live && c.started) Call(c, Hooks(c)[hook]);
		}

		static void LoadPending()
		{
			if (!loadPending) return;
			loadPending = false;
			foreach (GameObject root in roots.ToArray())
				if (!root.keep) DestroyNow(root);
			onLoadLevel?.Invoke();
		}

		static string Search(string dir)
		{
			for (DirectoryInfo d = new DirectoryInfo(dir); d != null; d = d.Parent)
			{
				string p = Path.Combine(d.FullName, "Assets", "Resources");
				if (Directory.Exists(p)) return p;
			}
			return null;
		}

		// ---- lifecycle ----

		static MethodInfo[] Hooks(Component c)
		{
			Type t = c.GetType();
			if (!hooks.TryGetValue(t, out MethodInfo[] h))
				hooks[t] = h = hookNames.Select(n => Method(t, n)).ToArray();
			return h;
		}

		// A method of this name (any visibility, at most one parameter), declared on the type or a base type.
		internal static MethodInfo Method(Type t, string name)
		{
			for (; t != null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
					if (m.Name == name && m.GetParameters().Length <= 1) return m;
			return null;
		}

		// Calls a script method; an exception is logged and the frame goes on, as in Unity.
		internal static object Call(Component c, MethodInfo m, object arg = null)
		{
			if (m == null) return null;
			try { return m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { arg }); }
			catch (Exception e) { Debug.LogException(e.InnerException ?? e); }
			return null;
		}

		internal static void RefreshTree(GameObject go)
		{
			foreach (Component c in go.comps.ToArray()) Refresh(c);
			foreach (Transform t in go.transform.children.ToArray()) RefreshTree(t.go);
		}

		// Brings a component in line with its object's state: Awake once when first active, OnEnable/OnDisable.
		internal static void Refresh(Component c)
		{
			if (c.destroyed || c.go is null) return;
			MethodInfo[] h = Hooks(c);
			bool active = c.go.activeInHierarchy;
			if (active && !c.awoken) { c.awoken = true; Call(c, h[AWAKE]); active = c.go.activeInHierarchy; }
			if (!active) StopRoutines(c, null);
			bool live = active && !(c is Behaviour b && !b.mEnabled);
			if (live == c.live) return;
			c.live = live;
			if (!live) { Call(c, h[ONDISABLE]); return; }
			if (!c.listed && (h[START] ?? h[UPDATE] ?? h[LATEUPDATE]) != null) { c.listed = true; behaviours.Add(c); }
			Call(c, h[ONENABLE]);
		}

		internal static void Destroy(Object o)
		{
			if (o is not null && !o.destroyed && !doomed.Contains(o)) doomed.Add(o);
		}

		static void DestroyNow(Object o)
		{
			if (o.destroyed) return;
			if (o is GameObject go)
			{
				Kill(go);
				Transform p = go.transform.mParent;
				if (p is null) roots.Remove(go); else p.children.Remove(go.transform);
				go.transform.mParent = null;
				go.asset = true;
			}
			else if (o is Component c)
			{
				// Destroying a Transform is ignored here without a word; Unity also keeps it but
				// logs an error.
				if (c is Transform) return;
				c.go.comps.Remove(c);
				End(c);
			}
			else o.destroyed = true;
		}

		static void Kill(GameObject go)
		{
			foreach (Component c in go.comps.ToArray()) End(c);
			foreach (Transform t in go.transform.children.ToArray()) Kill(t.go);
			go.destroyed = true;
		}

		static void End(Component c)
		{
			if (c.destroyed) return;
			MethodInfo[] h = Hooks(c);
			if (c.live) { c.live = false; Call(c, h[ONDISABLE]); }
			if (c.awoken) Call(c, h[ONDESTROY]);
			c.destroyed = true;
			StopRoutines(c, null);
		}

		// ---- coroutines ----

		internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator routine, string method)
		{
			if (!owner.go.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine { owner = owner, routine = routine, method = method };
			routines.Add(co);
			Step(co);
			return co;
		}

		static void Step(Coroutine co)
		{
			co.frame = Time.frameCount;
			bool more;
			try { more = co.routine.MoveNext(); }
			catch (Exception e) { Debug.LogException(e); more = false; }
			if (!more) { co.done = true; return; }
			object y = co.routine.Current;
			if (y is IEnumerator nested) y = StartRoutine(co.owner, nested, null);
			// The wait is measured on realtimeSinceStartup, which here moves by each frame's
			// deltaTime; Unity's WaitForSeconds counts scaled game time instead.
			if (y is WaitForSeconds w) co.until = Time.realtimeSinceStartup + w.seconds;
			co.wait = y;
		}

		static void RunRoutines()
		{
			foreach (Coroutine co in routines.ToArray())
			{
				if (co.done || co.frame == Time.frameCount) continue;
				if (co.owner.destroyed || !co.owner.go.activeInHierarchy) co.done = true;
				else if (co.wait is Coroutine c ? c.done : co.wait is WWW www ? www.isDone : !(co.wait is WaitForSeconds) || Time.realtimeSinceStartup >= co.until) Step(co);
			}
			routines.RemoveAll(co => co.done);
		}

		internal static void StopRoutines(Component owner, string method)
		{
			foreach (Coroutine co in routines)
				if (ReferenceEquals(co.owner, owner) && (method == null || co.method == method)) co.done = true;
		}

		// ---- Instantiate: copies the tree, the components and their serialized fields ----

		internal static Object Clone(Object original)
		{
			GameObject src = original is Component oc ? oc.go : original as GameObject;
			if (src is null) return null;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = CloneTree(src, null, map);
			copy.name = src.name + "(Clone)";
			copy.transform.localPosition = src.transform.position;
			copy.transform.localScale = src.transform.Lossy();
			foreach (KeyValuePair<Object, Object> kv in map)
				if (kv.Key is Component from && !(from is Transform))
					for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
						foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
							if (Serialized(f)) f.SetValue(kv.Value, Remap(f.GetValue(from), map));
			copy.asset = false;
			roots.Add(copy);
			RefreshTree(copy);
			return original is Component ? map[original] : copy;
		}

		static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject g = new GameObject(src.name, true) { layer = src.layer, mActive = src.mActive, placeholder = src.placeholder };
			Transform s = src.transform, t = g.transform;
			t.localPosition = s.localPosition;
			t.localScale = s.localScale;
			t.localRotation = s.localRotation;
			if (parent is not null) { t.mParent = parent; parent.children.Add(t); }
			map[src] = g;
			map[s] = t;
			foreach (Component c in src.comps)
			{
				if (c is Transform) continue;
				Component n = g.Attach(c.GetType());
				if (c is Behaviour b) ((Behaviour)n).mEnabled = b.mEnabled;
				map[c] = n;
			}
			foreach (Transform child in s.children) CloneTree(child.go, t, map);
			return g;
		}

		// What Unity serializes: public (or [SerializeField]) fields of plain values, objects, arrays and lists.
		static bool Serialized(FieldInfo f)
		{
			Type t = f.FieldType;
			if (f.IsInitOnly || f.IsNotSerialized || !(f.IsPublic || f.GetCustomAttributes().Any(a => a.GetType().Name.StartsWith("SerializeField"))))
				return false;
			// Any value type counts as serialized here, so Instantiate copies any struct field;
			// Unity keeps only primitives, enums, its own structs and structs marked
			// [Serializable].
			return t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || t.IsArray || IsList(t)
				|| (t.IsSerializable && !t.IsGenericType && !typeof(Delegate).IsAssignableFrom(t));
		}

		internal static bool IsList(Type t) { return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>); }

		// References to objects inside the copied tree point to their copies; lists and arrays are copied.
		static object Remap(object v, Dictionary<Object, Object> map)
		{
			if (v is Object o) return map.TryGetValue(o, out Object n) ? n : o;
			if (!(v is IList list)) return v;
			IList copy = v is Array a ? Array.CreateInstance(a.GetType().GetElementType(), a.Length) : (IList)Activator.CreateInstance(v.GetType());
			for (int i = 0; i < list.Count; i++)
			{
				if (copy.IsFixedSize) copy[i] = Remap(list[i], map);
				else copy.Add(Remap(list[i], map));
			}
			return copy;
		}

		// ---- types by name, placeholders ----

		internal static Type FindType(string name)
		{
			if (types.TryGetValue(name, out Type found)) return found;
			Assembly me = typeof(Object).Assembly;
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				if (a == me || a.GetReferencedAssemblies().Any(r => r.Name == me.GetName().Name))
					foreach (Type t in a.GetTypes())
						if (t.Name == name && typeof(Component).IsAssignableFrom(t)) return types[name] = t;
			return null;
		}

		static int fillDepth;

		// On a placeholder: each null serialized field of a script or an NGUI type gets a blank value (see Blank),
		// not deeper than 4 levels; a script-typed field first takes that script on the object or a placeholder
		// above it (a shared controller). A GameObject field of an NGUI type (a tween's eventReceiver) stays null.
		internal static void Fill(Component c)
		{
			if (fillDepth > 3) return;
			fillDepth++;
			try
			{
				for (Type t = c.GetType(); t.Namespace != "UnityEngine"; t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public))
						if (Serialized(f) && f.GetValue(c) == null && (t.Assembly != typeof(Object).Assembly || f.FieldType != typeof(GameObject)))
							f.SetValue(c, Up(c, f.FieldType) ?? Blank(c.go, f.Name, f.FieldType, 0));
			}
			finally { fillDepth--; }
		}

		static Component Up(Component me, Type t)
		{
			for (GameObject go = me.go; t.Assembly != typeof(Object).Assembly && go is not null && go.placeholder; go = go.transform.mParent?.go)
				foreach (Component c in go.comps)
					if (c != me && t.IsInstanceOfType(c)) return c;
			return null;
		}

		// A blank value for a field: "" for a string, a blank child object (with the component) for an object
		// field, and for a list or array n such entries.
		internal static object Blank(GameObject parent, string name, Type t, int n)
		{
			if (t == typeof(string)) return "";
			if (t == typeof(GameObject)) return Child(parent, name);
			if (typeof(Component).IsAssignableFrom(t) && !t.IsAbstract) return Child(parent, name).GetComponent(t);
			Type e = t.IsArray ? t.GetElementType() : IsList(t) ? t.GetGenericArguments()[0] : null;
			if (e == null) return null;
			IList list = t.IsArray ? Array.CreateInstance(e, n) : (IList)Activator.CreateInstance(t);
			for (int i = 0; i < n; i++)
			{
				object v = Blank(parent, name + i, e, 0) ?? (e.IsValueType ? Activator.CreateInstance(e) : null);
				if (t.IsArray) list[i] = v; else list.Add(v);
			}
			return list;
		}

		internal static GameObject Child(GameObject parent, string name)
		{
			GameObject g = new GameObject(name, true) { placeholder = true };
			g.transform.mParent = parent.transform;
			parent.transform.children.Add(g.transform);
			return g;
		}
	}
}
