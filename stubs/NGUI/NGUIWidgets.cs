// Stand-in for the NGUI interface library: widgets, panels and the UI root. Nothing is drawn;
// every widget keeps the state the game gives it, so a test can read the screen back.
using UnityEngine;
using System.Collections.Generic;

public class UIWidget : MonoBehaviour
{
    public enum Pivot
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Center,
        Right,
        BottomLeft,
        Bottom,
        BottomRight,
    }

    public Color color = Color.white;
    public int depth;
    public int width = 100;
    public int height = 100;

    public float alpha
    {
        get { return color.a; }
        set
        {
            Color c = color;
            c.a = value;
            color = c;
        }
    }

    public Vector2 localSize
    {
        get { return new Vector2(width, height); }
    }

    // Sizes come from the atlas or texture when drawn; nothing is drawn here, so the size stays.
    public virtual void MakePixelPerfect()
    {
    }
}

public class UISprite : UIWidget
{
    public string spriteName;
    public float fillAmount = 1f;
    public UIAtlas atlas;
}

public class UILabel : UIWidget
{
    public string text = "";
    public int fontSize = 16;
    public int spacingX;
    public bool supportEncoding = true;
    public UIFont bitmapFont;
}

public class UITexture : UIWidget
{
    public Texture mainTexture;
}

public class UIAtlas : MonoBehaviour
{
}

public class UIFont : MonoBehaviour
{
}

public class UIDrawCall
{
}

public class UIPanel : MonoBehaviour
{
    public int depth;
    public int sortingOrder;
    public int startingRenderQueue = 3000;
    public Vector2 clipOffset;
    // Size of the clipped area; zero means the panel is not clipped and sees the whole window.
    public Vector2 clipSize;
    // Nothing is drawn, so there are no draw calls.
    public List<UIDrawCall> drawCalls = new List<UIDrawCall>();

    // Corners of the viewed area in world space: bottom-left, top-left, top-right, bottom-right.
    public Vector3[] worldCorners
    {
        get
        {
            Vector2 size = GetViewSize();
            float x = size.x * 0.5f;
            float y = size.y * 0.5f;
            Vector3 c = new Vector3(clipOffset.x, clipOffset.y, 0f);
            return new Vector3[]
            {
                transform.TransformPoint(c + new Vector3(-x, -y, 0f)),
                transform.TransformPoint(c + new Vector3(-x, y, 0f)),
                transform.TransformPoint(c + new Vector3(x, y, 0f)),
                transform.TransformPoint(c + new Vector3(x, -y, 0f)),
            };
        }
    }

    // Nothing to rebuild: widgets are not drawn.
    public void Invalidate(bool includeChildren)
    {
    }

    public Vector2 GetViewSize()
    {
        if (clipSize.x > 0f && clipSize.y > 0f)
        {
            return clipSize;
        }
        return GetWindowSize();
    }

    // The screen in UI pixels: a UIRoot above the panel fixes the height, the width follows the
    // screen's ratio.
    public Vector2 GetWindowSize()
    {
        UIRoot root = NGUITools.FindInParents<UIRoot>(gameObject);
        float scale = 1f;
        if (root != null && root.manualHeight > 0)
        {
            scale = (float)root.manualHeight / Screen.height;
        }
        return new Vector2(Screen.width * scale, Screen.height * scale);
    }
}

public class UIRoot : MonoBehaviour
{
    // The enabled roots.
    public static List<UIRoot> list = new List<UIRoot>();

    public int manualHeight = 720;

    void OnEnable()
    {
        list.Add(this);
    }

    void OnDisable()
    {
        list.Remove(this);
    }
}

public class UIInput : MonoBehaviour
{
    public string value = "";
}

public class UIPlaySound : MonoBehaviour
{
    public float volume = 1f;
}

public class UISpriteAnimation : MonoBehaviour
{
    protected int mFPS = 30;
    protected bool mLoop = true;
    protected bool mSnap = true;
    protected bool mActive = true;

    // No atlas frames exist here, so one pass through the frames takes no time: an animation that
    // does not loop is over at its first update.
    protected virtual void Update()
    {
        if (mActive && !mLoop)
        {
            mActive = false;
        }
    }
}
