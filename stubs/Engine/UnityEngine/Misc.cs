// Stand-in for UnityEngine KeyCode, SleepTimeout, UnityException, the Android bridge classes and component attributes (Unity engine is not available here).
using System;

namespace UnityEngine
{
	public enum KeyCode { Escape = 27 }

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public class UnityException : Exception
	{
		public UnityException(string message) : base(message) { }
	}

	// This is not Android: UnityPlayer's currentActivity is the stand-in activity (AndroidActivity.cs); any other
	// bridge call fails, as the callers expect off the phone.
	public class AndroidJavaObject : IDisposable
	{
		protected AndroidJavaObject() { }
		public virtual T Call<T>(string methodName, params object[] args) { throw new Exception("not Android"); }
		public virtual void Call(string methodName, params object[] args) { throw new Exception("not Android"); }
		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		readonly string className;

		public AndroidJavaClass(string className) { this.className = className; }

		public T GetStatic<T>(string fieldName)
		{
			if (className == "com.unity3d.player.UnityPlayer" && fieldName == "currentActivity") return (T)(object)AndroidActivity.current;
			throw new Exception("not Android");
		}
	}

	public class RequireComponent : Attribute
	{
		public RequireComponent(Type requiredComponent) { }
	}

	public class ExecuteInEditMode : Attribute { }

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
