// Stand-in for the NGUI interface library: grids, tables, scroll views and the NGUITools/NGUIMath
// helpers. Layout places the active children by their widgets' sizes; nothing scrolls or drags.
using UnityEngine;
using System.Collections.Generic;

public class UIGrid : UIWidgetContainer
{
    public enum Arrangement
    {
        Horizontal,
        Vertical,
    }

    public Arrangement arrangement = Arrangement.Horizontal;
    // Cells per line before a new line starts; 0: one line.
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    // Orders the children by name; otherwise they keep their order under the grid.
    public bool sorted;
    public bool repositionNow;

    void Start()
    {
        Reposition();
    }

    void Update()
    {
        if (repositionNow)
        {
            repositionNow = false;
            Reposition();
        }
    }

    public void Reposition()
    {
        List<Transform> children = NGUITools.GetActiveChildren(transform, sorted);
        for (int i = 0; i < children.Count; ++i)
        {
            int slot = maxPerLine > 0 ? i % maxPerLine : i;
            int line = maxPerLine > 0 ? i / maxPerLine : 0;
            Vector3 pos = children[i].localPosition;
            if (arrangement == Arrangement.Horizontal)
            {
                pos.x = slot * cellWidth;
                pos.y = -line * cellHeight;
            }
            else
            {
                pos.x = line * cellWidth;
                pos.y = -slot * cellHeight;
            }
            children[i].localPosition = pos;
        }
    }
}

public class UITable : UIWidgetContainer
{
    // Children per row before a new row starts; 0: one row.
    public int columns;
    public Vector2 padding;
    // Orders the children by name; otherwise they keep their order under the table.
    public bool sorted;

    void Start()
    {
        Reposition();
    }

    // The active children, in table order.
    public List<Transform> GetChildList()
    {
        return NGUITools.GetActiveChildren(transform, sorted);
    }

    // Each child takes the size of its widgets, left to right, rows downward.
    public void Reposition()
    {
        List<Transform> children = GetChildList();
        float x = 0f;
        float y = 0f;
        float rowHeight = 0f;
        for (int i = 0; i < children.Count; ++i)
        {
            Bounds b = NGUIMath.CalculateRelativeWidgetBounds(children[i]);
            Vector3 pos = children[i].localPosition;
            pos.x = x + padding.x - b.min.x;
            pos.y = y - padding.y - b.max.y;
            children[i].localPosition = pos;
            x += b.size.x + padding.x * 2f;
            rowHeight = System.Math.Max(rowHeight, b.size.y + padding.y * 2f);
            if (columns > 0 && (i + 1) % columns == 0)
            {
                x = 0f;
                y -= rowHeight;
                rowHeight = 0f;
            }
        }
    }
}

public class UIScrollView : MonoBehaviour
{
    public delegate Bounds CalculateBoundsDelegate(UIScrollView scrollView);

    // Lets the owner of the content supply its bounds.
    public CalculateBoundsDelegate CalculateBounds;

    // Nothing drags here.
    public bool isDragging
    {
        get { return false; }
    }

    // Nothing scrolls here: the content stays where the game puts it.
    public void ResetPosition()
    {
    }

    public void InvalidateBounds()
    {
    }

    public void RestrictWithinBounds(bool instant)
    {
    }
}

public class UICenterOnChild : MonoBehaviour
{
    // Nothing scrolls here, so there is nothing to move.
    public void Recenter()
    {
    }
}

public class UIDragScrollView : MonoBehaviour
{
}

public static class NGUITools
{
    // A copy of the prefab under the parent, at its origin and unscaled.
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = Object.Instantiate(prefab) as GameObject;
        go.transform.parent = parent.transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        return go;
    }

    public static void SetActive(GameObject go, bool state)
    {
        go.SetActive(state);
    }

    public static void Destroy(Object obj)
    {
        Object.Destroy(obj);
    }

    // The first T on the object or above it.
    public static T FindInParents<T>(GameObject go) where T : UnityEngine.Component
    {
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null)
            {
                return comp;
            }
        }
        return null;
    }

    internal static List<Transform> GetActiveChildren(Transform parent, bool byName)
    {
        List<Transform> children = new List<Transform>();
        for (int i = 0; i < parent.childCount; ++i)
        {
            Transform child = parent.GetChild(i);
            if (child.gameObject.activeSelf)
            {
                children.Add(child);
            }
        }
        if (byName)
        {
            children.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
        }
        return children;
    }
}

public static class NGUIMath
{
    public static Bounds CalculateRelativeWidgetBounds(Transform trans, bool considerInactive = false)
    {
        return CalculateRelativeWidgetBounds(trans, trans, considerInactive);
    }

    // The box around the widgets of content (and of its children), in relativeTo's space. A widget
    // is centred on its object and sized width x height.
    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content, bool considerInactive = false, bool considerChildren = true)
    {
        UIWidget[] widgets;
        if (considerChildren)
        {
            widgets = content.GetComponentsInChildren<UIWidget>(considerInactive);
        }
        else
        {
            UIWidget widget = content.GetComponent<UIWidget>();
            widgets = widget != null ? new UIWidget[] { widget } : new UIWidget[0];
        }
        if (widgets.Length == 0)
        {
            return new Bounds(Vector3.zero, Vector3.zero);
        }
        Vector3 min = new Vector3(float.MaxValue, float.MaxValue, 0f);
        Vector3 max = new Vector3(float.MinValue, float.MinValue, 0f);
        foreach (UIWidget w in widgets)
        {
            Vector3 c = relativeTo.InverseTransformPoint(w.transform.position);
            min.x = System.Math.Min(min.x, c.x - w.width * 0.5f);
            min.y = System.Math.Min(min.y, c.y - w.height * 0.5f);
            max.x = System.Math.Max(max.x, c.x + w.width * 0.5f);
            max.y = System.Math.Max(max.y, c.y + w.height * 0.5f);
        }
        return new Bounds((min + max) / 2f, max - min);
    }

    // Where the pivot sits in a rectangle, from (0, 0) bottom-left to (1, 1) top-right.
    public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
    {
        Vector2 v = Vector2.zero;
        if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom)
        {
            v.x = 0.5f;
        }
        else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight)
        {
            v.x = 1f;
        }
        if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right)
        {
            v.y = 0.5f;
        }
        else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight)
        {
            v.y = 1f;
        }
        return v;
    }
}
