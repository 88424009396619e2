// Stand-in for NGUI NGUITools (the NGUI kit is not available here).
using UnityEngine;

public static class NGUITools
{
	// Nothing is heard here: the last clip asked for is kept.
	public static AudioClip lastSound;

	public static void PlaySound(AudioClip clip) { lastSound = clip; }

	public static T FindInParents<T>(GameObject go) where T : Component
	{
		for (Transform t = go != null ? go.transform : null; t != null; t = t.parent)
		{
			T comp = t.GetComponent<T>();
			if (comp != null) return comp;
		}
		return null;
	}

	// One above the highest widget depth under go (0 when there is none).
	public static int CalculateNextDepth(GameObject go)
	{
		int depth = -1;
		foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>())
			if (w.depth > depth) depth = w.depth;
		return depth + 1;
	}

	public static void AdjustDepth(GameObject go, int adjustment)
	{
		foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>())
			w.depth += adjustment;
	}

	// The UI camera is the one that sits on the UI layer.
	public static Camera FindCameraForLayer(int layer)
	{
		Camera cam = Object.FindObjectOfType<Camera>();
		return cam != null && cam.gameObject.layer == layer ? cam : null;
	}
}
