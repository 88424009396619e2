// Stand-in for NGUI UIEventListener (the NGUI kit is not available here).
// The host fires a click with go.SendMessage("OnClick"), as NGUI's camera does on a tap.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public VoidDelegate onClick;

	void OnClick() { if (onClick != null) onClick(gameObject); }

	public static UIEventListener Get(GameObject go)
	{
		UIEventListener listener = go.GetComponent<UIEventListener>();
		if (listener == null) listener = go.AddComponent<UIEventListener>();
		return listener;
	}

	// For the host: whether a tap on go reaches a click handler (shown, collider not switched off, onClick set).
	public static bool HasClick(GameObject go)
	{
		UIEventListener listener = go.GetComponent<UIEventListener>();
		Collider c = go.GetComponent<Collider>();
		return go.activeInHierarchy && (c == null || c.enabled) && listener != null && listener.onClick != null;
	}
}
