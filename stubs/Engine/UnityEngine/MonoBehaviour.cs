// Stand-in for UnityEngine.MonoBehaviour, Coroutine and WaitForSeconds (Unity engine is not available here).
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartRoutine(this, routine, null); }

		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo m = Engine.Method(GetType(), methodName);
			IEnumerator routine = m == null ? null : Engine.Call(this, m) as IEnumerator;
			if (routine != null) return Engine.StartRoutine(this, routine, methodName);
			Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
			return null;
		}

		public void StopCoroutine(string methodName) { Engine.StopRoutines(this, methodName); }

		public void StopCoroutine(Coroutine routine) { if (routine != null) routine.done = true; }

		public static void print(object message) { Debug.Log(message); }
	}

	// A running coroutine; Engine resumes it when what it waits on is over.
	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal string method;
		internal object wait;
		internal float until;
		internal int frame;
		internal bool done;

		internal Coroutine() { }
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
