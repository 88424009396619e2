// Stand-in for UnityEngine audio, camera, renderer, collider, particle and animation components (Unity engine is not available here).
// Nothing is heard or drawn: each keeps what it was asked to do, and animations and one-shot particles end at once.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public float volume = 1f;
		public bool isPlaying;
		public void Play() { isPlaying = true; }
		public void PlayDelayed(float delay) { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class Camera : Behaviour
	{
		public Rect rect = new Rect(0f, 0f, 1f, 1f);
		public float orthographicSize = 5f;
		public static Camera main { get { return (Camera)FindObjectOfType(typeof(Camera)); } }

		// Orthographic, unrotated camera: world units to pixels.
		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			float ph = rect.height * Screen.height, pw = rect.width * Screen.width, k = ph / (2f * orthographicSize);
			return new Vector3(rect.x * Screen.width + pw / 2f + (p.x - c.x) * k, rect.y * Screen.height + ph / 2f + (p.y - c.y) * k, p.z - c.z);
		}
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class MeshRenderer : Renderer { }

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;
	}

	public class ParticleSystem : Component
	{
		public bool loop;
		bool played;
		// A looping system plays until stopped; a one-shot one is over at once.
		public bool isPlaying { get { return loop && played; } }
		public void Play(bool withChildren)
		{
			foreach (ParticleSystem p in withChildren ? GetComponentsInChildren<ParticleSystem>() : new[] { this })
				p.played = true;
		}
		public void Stop() { played = false; }
	}

	public class AnimationClip : Object
	{
		public float frameRate = 60f;
	}

	public class Animation : Behaviour
	{
		public AnimationClip clip = new AnimationClip();
		public string lastPlayed;
		public bool isPlaying { get { return false; } }
		public bool Play() { lastPlayed = clip.name; return true; }
		// The clips' animation events, "clip:Function,…" (the clip assets are not in the source): a clip ends
		// at once, so Play sends its events to this object straight away.
		public string events = "";
		public bool Play(string animation)
		{
			lastPlayed = animation;
			foreach (string e in events.Split(','))
				if (e.StartsWith(animation + ":")) gameObject.SendMessage(e.Substring(animation.Length + 1), SendMessageOptions.DontRequireReceiver);
			return true;
		}
		public void Stop() { }
	}

	public class Animator : Behaviour { }

	public enum FullScreenMovieControlMode { CancelOnInput = 2 }

	public static class Handheld
	{
		public static string lastMovie;
		public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode) { lastMovie = path; }
	}
}
