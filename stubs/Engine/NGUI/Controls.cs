// Stand-in for NGUI UIImageButton, UIInput and UISlider (the NGUI kit is not available here).
using UnityEngine;

public class UIImageButton : MonoBehaviour
{
	public UISprite target;
	public string normalSprite, pressedSprite, disabledSprite;
	// A tab button shows its pressed sprite while it is disabled (the selected tab).
	public bool isTabButton;

	// Like NGUI: the button's collider is switched, so a disabled button gets no click.
	public bool isEnabled
	{
		get { Collider c = GetComponent<Collider>(); return c == null || c.enabled; }
		set
		{
			Collider c = GetComponent<Collider>();
			if (c == null) c = gameObject.AddComponent<BoxCollider>();
			c.enabled = value;
			if (target != null) target.spriteName = value ? normalSprite : isTabButton ? pressedSprite : disabledSprite;
		}
	}
}

public class UIInput : MonoBehaviour
{
	public UILabel label;
	string mValue = "";

	// The typed text; it is shown on the label.
	public string value
	{
		get { return mValue; }
		set { mValue = value ?? ""; if (label != null) label.text = mValue; }
	}
}

public class UISlider : MonoBehaviour
{
	float mValue = 1f;
	public float value { get { return mValue; } set { mValue = Mathf.Clamp01(value); } }
}
