// Stand-in for the NGUI UI toolkit (not the library itself): the widget family. Widgets keep
// their state; nothing is drawn. Atlases and fonts are blank art placeholders.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	/// <summary>
	/// Anchors each side to go: at its relative part of go's widget (0 left or bottom, 1 right or
	/// top; a target without a widget is a point) plus the offset in pixels. The rect takes the
	/// place, and a widget the size, that this gives at once (anchors that update on start).
	/// </summary>
	public void SetAnchor(GameObject go, float left, int leftOffset, float bottom, int bottomOffset, float right, int rightOffset, float top, int topOffset)
	{
		var target = go.GetComponent<UIWidget>();
		float w = target != null ? target.width : 0f, h = target != null ? target.height : 0f;
		float l = (left - 0.5f) * w + leftOffset, r = (right - 0.5f) * w + rightOffset;
		float b = (bottom - 0.5f) * h + bottomOffset, t = (top - 0.5f) * h + topOffset;
		transform.position = go.transform.TransformPoint(new Vector3((l + r) * 0.5f, (b + t) * 0.5f, 0f));
		var widget = this as UIWidget;
		if (widget == null) return;
		widget.width = Mathf.RoundToInt(r - l);
		widget.height = Mathf.RoundToInt(t - b);
	}
}

public class UIWidget : UIRect
{
	public int width = 100;
	public int height = 100;
	public int depth;

	/// <summary>Bottom-left, top-left, top-right and bottom-right corners in world space, around the centre pivot.</summary>
	public Vector3[] worldCorners
	{
		get
		{
			float x = width * 0.5f, y = height * 0.5f;
			var t = transform;
			return new Vector3[] { t.TransformPoint(new Vector3(-x, -y, 0f)), t.TransformPoint(new Vector3(-x, y, 0f)),
				t.TransformPoint(new Vector3(x, y, 0f)), t.TransformPoint(new Vector3(x, -y, 0f)) };
		}
	}
}

public class UISprite : UIWidget
{
	public string spriteName;
	public UIAtlas atlas;
	public float fillAmount = 1f;
}

public class UILabel : UIWidget
{
	public enum Effect { None, Shadow, Outline, Outline8 }

	public string text = "";
	public int fontSize = 16;
	public UIFont bitmapFont;
	public Effect effectStyle;
	public Color effectColor = Color.black;
	public float floatSpacingX;
	public float floatSpacingY;
}

public class UITexture : UIWidget
{
	public Texture mainTexture;
}

public class UIPanel : UIRect
{
	public int depth;
	/// <summary>The clipped view: centre (x, y) and size (z, w) in the panel's space, moved by clipOffset.</summary>
	public Vector4 baseClipRegion;
	public Vector2 clipOffset;
}

public class UIAtlas : MonoBehaviour
{
	/// <summary>The names of the sprites it holds (blank art).</summary>
	public System.Collections.Generic.List<string> spriteList = new System.Collections.Generic.List<string>();
}

public class UIFont : MonoBehaviour
{
	/// <summary>
	/// Stand-in metric, as no glyphs are loaded: a character is half the font size wide, a wide one
	/// (from U+2E80: CJK, kana, Hangul, full-width forms) the whole size.
	/// </summary>
	public static float GetCharWidth(char c, int size) { return c >= '\u2E80' ? size : size * 0.5f; }
}
