// Stand-in for NGUI UIPanel, UIRoot, UIGrid, UIDraggablePanel, UIDragPanelContents and SpringPanel (the NGUI kit is not available here).
// Nothing is dragged here: a draggable panel keeps its children and moves only when code moves it.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
	// Clip area: centre x, y and size z, w in the panel's space.
	public Vector4 clipRange;

	// Moves the panel while its clip area stays put on screen, as scrolling does.
	internal void MoveBy(Vector3 delta)
	{
		transform.localPosition = transform.localPosition + delta;
		clipRange = clipRange + new Vector4(-delta.x, -delta.y, 0f, 0f);
	}
}

public class UIRoot : MonoBehaviour { }

public class UIGrid : MonoBehaviour
{
	public enum Arrangement { Horizontal, Vertical }
	public Arrangement arrangement = Arrangement.Horizontal;
	public int maxPerLine;
	public float cellWidth = 200f, cellHeight = 200f;
	public bool repositionNow;

	void Start() { Reposition(); }

	void Update()
	{
		if (repositionNow) { repositionNow = false; Reposition(); }
	}

	// Lays the active children out in order, maxPerLine to a line (0: one line).
	void Reposition()
	{
		int x = 0, y = 0;
		for (int i = 0; i < transform.childCount; i++)
		{
			Transform t = transform.GetChild(i);
			if (!t.gameObject.activeSelf) continue;
			float z = t.localPosition.z;
			t.localPosition = arrangement == Arrangement.Horizontal
				? new Vector3(cellWidth * x, -cellHeight * y, z) : new Vector3(cellWidth * y, -cellHeight * x, z);
			if (++x >= maxPerLine && maxPerLine > 0) { x = 0; ++y; }
		}
	}
}

public class UIDraggablePanel : MonoBehaviour
{
	public delegate void OnDragFinished();
	public OnDragFinished onDragFinished;
	public bool restrictWithinPanel = true;
	// No drag runs here, so the panel never drifts.
	public Vector3 currentMomentum = Vector3.zero;
	Vector3 mStartPos;

	void Awake() { mStartPos = transform.localPosition; }

	// Scrolls back to where the panel started.
	public void ResetPosition()
	{
		currentMomentum = Vector3.zero;
		UIPanel p = GetComponent<UIPanel>();
		if (p != null) p.MoveBy(mStartPos - transform.localPosition);
		else transform.localPosition = mStartPos;
	}

	public void ResetPos() { ResetPosition(); }
}

public class UIDragPanelContents : MonoBehaviour { }

public class SpringPanel : MonoBehaviour
{
	public Vector3 target;
	public float strength;

	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null) sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.enabled = true;
		return sp;
	}

	// Eases the panel toward the target, faster with more strength, and stops on it.
	void Update()
	{
		Vector3 pos = transform.localPosition;
		Vector3 next = Vector3.Lerp(pos, target, 1f - (float)System.Math.Exp(-strength * Time.deltaTime));
		if ((next - target).magnitude < 0.01f) { next = target; enabled = false; }
		UIPanel p = GetComponent<UIPanel>();
		if (p != null) p.MoveBy(next - pos);
		else transform.localPosition = next;
	}
}
