// Stand-in for NGUI UITweener, TweenPosition, TweenScale, TweenAlpha and TweenRotation (the NGUI kit is not available here).
// A tween plays once: each frame it moves its value from `from` toward `to`; at the end it sets `to`,
// switches itself off and calls onFinished, then eventReceiver's callWhenFinished method.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public float duration = 1f;
	public List<EventDelegate> onFinished = new List<EventDelegate>();
	public GameObject eventReceiver;
	public string callWhenFinished;
	float mFactor;

	protected abstract void Sample(float factor);

	// Plays on from where it is; a finished tween jumps to `to` and finishes again.
	public void Play() { enabled = true; }

	protected void Update()
	{
		mFactor += duration > 0f ? Time.deltaTime / duration : 1f;
		if (mFactor < 1f) { Sample(mFactor); return; }
		mFactor = 1f;
		Sample(1f);
		// Off before the callbacks, so a callback may start this tween again.
		enabled = false;
		EventDelegate.Execute(onFinished);
		if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
			eventReceiver.SendMessage(callWhenFinished, SendMessageOptions.DontRequireReceiver);
	}

	// Gets or adds the tween on go and restarts it over duration; the older finish target is dropped.
	protected static T Begin<T>(GameObject go, float duration) where T : UITweener
	{
		T comp = go.GetComponent<T>();
		if (comp == null) comp = go.AddComponent<T>();
		comp.mFactor = 0f;
		comp.duration = duration;
		comp.eventReceiver = null;
		comp.callWhenFinished = null;
		comp.enabled = true;
		return comp;
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from, to;

	protected override void Sample(float f) { transform.localPosition = Vector3.Lerp(from, to, f); }

	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
	{
		TweenPosition comp = Begin<TweenPosition>(go, duration);
		comp.from = go.transform.localPosition;
		comp.to = pos;
		return comp;
	}
}

public class TweenScale : UITweener
{
	public Vector3 from, to;

	protected override void Sample(float f) { transform.localScale = Vector3.Lerp(from, to, f); }

	public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
	{
		TweenScale comp = Begin<TweenScale>(go, duration);
		comp.from = go.transform.localScale;
		comp.to = scale;
		return comp;
	}
}

public class TweenRotation : UITweener
{
	// Euler angles, as NGUI keeps them (a zero quaternion reads as no rotation).
	public Vector3 from, to;

	protected override void Sample(float f) { transform.localRotation = Quaternion.Slerp(Quaternion.Euler(from), Quaternion.Euler(to), f); }

	public static TweenRotation Begin(GameObject go, float duration, Quaternion rot)
	{
		TweenRotation comp = Begin<TweenRotation>(go, duration);
		comp.from = go.transform.localRotation.eulerAngles;
		comp.to = rot.eulerAngles;
		return comp;
	}
}

// Fades the first widget on the object or below it.
public class TweenAlpha : UITweener
{
	public float from = 1f, to = 1f;

	UIWidget Widget { get { return GetComponentInChildren<UIWidget>(); } }

	protected override void Sample(float f)
	{
		UIWidget w = Widget;
		if (w != null) w.alpha = from + (to - from) * f;
	}

	public static TweenAlpha Begin(GameObject go, float duration, float alpha)
	{
		TweenAlpha comp = Begin<TweenAlpha>(go, duration);
		UIWidget w = comp.Widget;
		comp.from = w != null ? w.alpha : 1f;
		comp.to = alpha;
		return comp;
	}
}
