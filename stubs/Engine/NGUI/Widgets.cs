// Stand-in for NGUI UIWidget, UILabel, UISprite, UITexture and UIDrawCall (the NGUI kit is not available here).
// Nothing is drawn: each widget holds what it shows, for the host to print.
using System;
using UnityEngine;

public abstract class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
	public int depth;
	public int width = 100, height = 100;
	// Set by a renderer once the widget is drawn (not saved in a prefab); nothing draws here.
	[NonSerialized] public UIDrawCall drawCall;
	Material mMat;
	public float alpha { get { return color.a; } set { color.a = value; } }
	public Material material { get { return mMat ?? (mMat = new Material()); } }
	public virtual void MakePixelPerfect() { }
}

public class UIDrawCall : MonoBehaviour { }

public class UILabel : UIWidget
{
	public string text = "";
	public int fontSize = 16;

	// Size of the text as printed: lines wrap at the widget width, one character is fontSize wide.
	public Vector2 printedSize
	{
		get
		{
			int perLine = Math.Max(1, width / Math.Max(1, fontSize)), lines = 0, longest = 0;
			foreach (string line in (text ?? "").Split('\n'))
			{
				lines += Math.Max(1, (line.Length + perLine - 1) / perLine);
				longest = Math.Max(longest, Math.Min(line.Length, perLine));
			}
			return new Vector2(longest * fontSize, lines * fontSize);
		}
	}
}

public class UISprite : UIWidget
{
	public string spriteName = "";
	public float fillAmount = 1f;
}

public class UITexture : UIWidget
{
	public Texture mainTexture;

	public void FastDrawTexture(Texture tex) { mainTexture = tex; }

	public override void MakePixelPerfect()
	{
		if (mainTexture != null) { width = mainTexture.width; height = mainTexture.height; }
	}
}
