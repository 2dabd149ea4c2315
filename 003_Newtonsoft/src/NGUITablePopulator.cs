/*
 * Arranges items in a table whose column widths and row heights come from each item's measured
 * widget bounds. Populate stores the list and marks it dirty; the next Update runs Refresh, which
 * syncs item count and data in ApplyDatas and then places the cells in LayoutBounds. On even
 * frames, if visibility is dirty or the clip offset has moved, UpdateActiveBounds activates
 * overlapping items and deactivates the ones it scans outside the panel, tracking a visible range.
 * Container bounds are measured lazily from the widgets under Container and given to the
 * ScrollView.
 */
using System.Collections.Generic;
using UnityEngine;

[AddComponentMenu("Dradevo/NGUI/Populators/TablePopulator")]
public class NGUITablePopulator : NGUIBasePopulator
{
    public enum NArrangeFunction
    {
        Bounds,
        Widget,
    }

    public enum NDirection
    {
        Down,
        Up,
    }

    /// <summary>
    /// A value of zero or less puts every item in one row.
    /// </summary>
    public int Columns;
    public NDirection Direction;
    public UIWidget.Pivot Pivot;
    public UIWidget.Pivot CellAlignment;
    public Vector2 Padding;
    
    private bool _dataDirty = false;
    private bool _boundsDirty = false;
    private bool _activesDirty = true;

    private Vector2 _panelClipOffset = Vector2.zero;
    private Bounds _containerBounds;

    /// <summary>
    /// Indices of the first and last visible items found in the last pass. ApplyDatas sets both to
    /// -1, which forces a full scan from both ends.
    /// </summary>
    private int _firstVisible;
    private int _lastVisible;

    #region Unity Events

    protected override void Awake()
    {
        base.Awake();
    }

    protected override void Update()
    {
        base.Update();
        if (_dataDirty)
        {
            Refresh();
            return;
        }

        // Visibility is updated only on even frames.
        if (Time.frameCount % 2 == 0)
        {
            if (Panel != null)
            {
                // A squared threshold of 3 means the panel must move about 1.73 units before a
                // pass runs.
                if (_activesDirty || (Panel.clipOffset - _panelClipOffset).sqrMagnitude > 3)
                {
                    UpdateActiveBounds();
                    _panelClipOffset = Panel.clipOffset;
                }
            }
        }
    }

    #endregion

    #region Functions

    public override void Populate(List<IDataHolder> list)
    {
        base.Populate(list);

        _datas = list;
        _dataDirty = true;

        InvalidateActives();
        InvalidateBounds();
    }

    public override void Refresh()
    {
        ApplyDatas();
        LayoutBounds();
        
        _dataDirty = false;
    }

    protected override Bounds CalculateContainerBounds(UIScrollView scrollView)
    {
        if (_boundsDirty)
        {
            ValidateBoundsImmediately();
        }

        return _containerBounds;
    }
    
    public Bounds GetContainerBounds()
    {
        if (_boundsDirty)
        {
            ValidateBoundsImmediately();
        }

        return _containerBounds;
    }

    private void InvalidateBounds()
    {
        _boundsDirty = true;
    }

    private void InvalidateActives()
    {
        _activesDirty = true;
    }

    /// <summary>
    /// Measures every widget under the container relative to the container, inactive ones included,
    /// so hidden items still count toward the bounds.
    /// </summary>
    private void ValidateBoundsImmediately()
    {
        _boundsDirty = false;

        var transform = Container.transform;
        _containerBounds = NGUIMath.CalculateRelativeWidgetBounds(transform, transform, true, true);
    }

    /// <summary>
    /// Resets the visible range, trims or creates items, then rebinds and activates the items that
    /// already existed. New items are switched on with SetActive rather than SetActivated, so their
    /// DoInit runs on the first visibility pass that activates them.
    /// </summary>
    private void ApplyDatas()
    {
        var oldCount = _items.Count;
        var newCount = _datas.Count;
        var i = 0;

        _firstVisible = -1;
        _lastVisible = -1;

        if (oldCount > newCount)
        {
            for (i = oldCount - 1; i >= newCount; i--)
            {
                var item = _items[i];
                _items.RemoveAt(i);
                DestroyPopulatorItem(item);
            }
        }

        if (newCount > oldCount)
        {
            for (i = oldCount; i < newCount; i++)
            {
                var item = CreatePopularItem(_datas[i], i);
                item.gameObject.SetActive(true);
                _items.Add(item);
            }
        }

        var end = Mathf.Min(_items.Count, oldCount);
        for (i = 0; i < end; i++)
        {
            var item = _items[i];
            item.Index = i;
            item.SetData(_datas[i], UserParam);
            item.SetActivated(true);
        }
    }

    /// <summary>
    /// The first pass measures each item, scales its bounds by localScale, and grows a box per
    /// column and per row. The second pass places each item, advancing x by its column's width plus
    /// twice Padding.x, and y by its row's height plus twice Padding.y at each row break.
    /// </summary>
    private void LayoutBounds()
    {
        float x = 0f;
        float y = 0f;
        // Always allows one extra row; for example, 6 items in 3 columns gives 3 rows, the last
        // one unused.
        int rows = Columns > 0 ? _items.Count / Columns + 1 : 1;
        int cols = Columns > 0 ? Columns : _items.Count;

        Bounds[,] bounds = new Bounds[rows, cols];
        Bounds[] cellBounds = new Bounds[cols];
        Bounds[] rowBounds = new Bounds[rows];

        int col = 0, row = 0;

        // Calculate all bounds and row & col max
        for (int i = 0, imax = _items.Count; i < imax; ++i)
        {
            Transform t = _items[i].transform;
            Bounds b = NGUIMath.CalculateRelativeWidgetBounds(t, true);
            Vector3 scale = t.localScale;
            b.min = Vector3.Scale(b.min, scale);
            b.max = Vector3.Scale(b.max, scale);

            bounds[row, col] = b;

            // Per-column and per-row boxes start as zero-size boxes at the origin, so Encapsulate
            // always keeps the origin inside them.
            cellBounds[col].Encapsulate(b);
            rowBounds[row].Encapsulate(b);

            if (++col >= Columns && Columns > 0)
            {
                col = 0;
                ++row;
            }
        }

        col = 0;
        row = 0;

        Vector2 cellPivot = NGUIMath.GetPivotOffset(CellAlignment);

        for (int i = 0, imax = _items.Count; i < imax; ++i)
        {
            Transform t = _items[i].transform;
            Bounds b = bounds[row, col];
            Bounds cb = cellBounds[col];
            Bounds rb = rowBounds[row];
            Vector3 pos = t.localPosition;

            // x + extents.x - center.x places the item's left edge at x. The lerp then aligns the
            // item within its column; for example, a 60-wide item in a 100-wide column with a
            // center alignment moves 20 to the right.
            pos.x = x + b.extents.x - b.center.x;
            pos.x -= Mathf.Lerp(0f, b.max.x - b.min.x - cb.max.x + cb.min.x, cellPivot.x);
            pos.x += Padding.x;

            if (Direction == NDirection.Down)
            {
                // Downward direction: -y - extents.y - center.y puts the item's top edge at -y,
                // and the lerp aligns it vertically within its row.
                pos.y = -y - b.extents.y - b.center.y;
                pos.y += Mathf.Lerp(b.max.y - b.min.y - rb.max.y + rb.min.y, 0f, cellPivot.y);
                pos.y -= Padding.y;
            }
            else
            {
                pos.y = y + b.extents.y - b.center.y;
                pos.y -= Mathf.Lerp(0f, b.max.y - b.min.y - rb.max.y + rb.min.y, cellPivot.y);
                pos.y += Padding.y;
            }

            x += cb.size.x + Padding.x * 2f;

            t.localPosition = pos;

            if (++col >= Columns && Columns > 0)
            {
                col = 0;
                ++row;
                x = 0f;
                y += rb.size.y + Padding.y * 2f;
            }
        }

        // Apply pivot offset
        if (Pivot != UIWidget.Pivot.TopLeft)
        {
            // Measures bounds on the populator's own transform and stores them in
            // _containerBounds. Every direct child of that transform is then shifted by the
            // pivot's fraction of those bounds. A child with a SpringPosition has its spring
            // target shifted instead, so its animation settles at the shifted spot.
            cellPivot = NGUIMath.GetPivotOffset(Pivot);
            _containerBounds = NGUIMath.CalculateRelativeWidgetBounds(transform);
            var cbfOffset = Mathf.Lerp(0f, _containerBounds.size.x, cellPivot.x);
            var cbcOffset = Mathf.Lerp(-_containerBounds.size.y, 0f, cellPivot.y);
            var t = transform;
            for (int i = 0, imax = t.childCount; i < imax; ++i)
            {
                Transform child = t.GetChild(i);
                SpringPosition sp = child.GetComponent<SpringPosition>();
                if (sp != null)
                {
                    sp.target.x -= cbfOffset;
                    sp.target.y -= cbcOffset;
                }
                else
                {
                    Vector3 pos = child.localPosition;
                    pos.x -= cbfOffset;
                    pos.y -= cbcOffset;
                    child.localPosition = pos;
                }
            }
        }
    }

    /// <summary>
    /// On the first pass after new data, scans forward from index 0 until it meets an overlapping
    /// item, and backward from the end down to that index, activating or deactivating each scanned
    /// item. Items between the two stops are left as they are.
    /// </summary>
    private void UpdateActiveBounds()
    {
        _activesDirty = false;
        var panelBounds = MakePanelBoundsInContainer();
        var containerTransform = Container.transform;

        var isVisible = false;
        Bounds childBounds;
        var count = _items.Count;

        if (_firstVisible < 0 && _lastVisible < 0)
        {
            for (_firstVisible = 0; _firstVisible < count; _firstVisible++)
            {
                var item = _items[_firstVisible];
                childBounds = NGUIMath.CalculateRelativeWidgetBounds(containerTransform, item.transform, true, true);


                isVisible = panelBounds.Intersects(childBounds);

                item.SetActivated(isVisible);
                if (isVisible)
                {
                    break;
                }
            }

            for (_lastVisible = count - 1; _lastVisible > _firstVisible; _lastVisible--)
            {
                var item = _items[_lastVisible];
                childBounds = NGUIMath.CalculateRelativeWidgetBounds(containerTransform, item.transform, true, true);

                isVisible = panelBounds.Intersects(childBounds);
                item.SetActivated(isVisible);
                if (isVisible)
                {
                    break;
                }
            }
        }
        else
        {
            // On later passes, the vertical clip-offset change picks a step direction. Each
            // boundary is clamped into range and then walked item by item, outward while items
            // stay visible or inward until one becomes visible, setting each scanned item's active
            // state along the way.
            var contetntMove = _panelClipOffset.y - Panel.clipOffset.y;
            // A positive change steps +1; a zero change (such as a purely horizontal move) counts
            // as -1.
            int add = contetntMove > 0 ? 1 : -1;

            if (_firstVisible >= count)
            {
                _firstVisible = count - 1;
            }
            else if (_firstVisible < 0)
            {
                _firstVisible = 0;
            }
            for (; _firstVisible >= 0 && _firstVisible < count; _firstVisible -= add)
            {
                var item = _items[_firstVisible];
                childBounds = NGUIMath.CalculateRelativeWidgetBounds(containerTransform, item.transform, true, true);
                isVisible = panelBounds.Intersects(childBounds);

                item.SetActivated(isVisible);
                if (!isVisible)
                {
                    _firstVisible += add;
                    break;
                }
            }

            if (_firstVisible >= count)
            {
                _firstVisible = count - 1;
            }
            else if (_firstVisible < 0)
            {
                _firstVisible = 0;
            }
            for (; _firstVisible >= 0 && _firstVisible < count; _firstVisible += add)
            {
                var item = _items[_firstVisible];
                childBounds = NGUIMath.CalculateRelativeWidgetBounds(containerTransform, item.transform, true, true);
                isVisible = panelBounds.Intersects(childBounds);

                item.SetActivated(isVisible);

                if (isVisible)
                {
                    break;
                }
            }

            if (_lastVisible >= count)
            {
                _lastVisible = count - 1;
            }
            else if (_lastVisible < _firstVisible)
            {
                _lastVisible = _firstVisible + 1;
            }
            for (; _lastVisible < count && _lastVisible > _firstVisible; _lastVisible -= add)
            {
                var item = _items[_lastVisible];
                childBounds = NGUIMath.CalculateRelativeWidgetBounds(containerTransform, item.transform, true, true);
                isVisible = panelBounds.Intersects(childBounds);

                item.SetActivated(isVisible);
                if (isVisible)
                {
                    _lastVisible += add;
                    break;
                }
            }

            if (_lastVisible >= count)
            {
                _lastVisible = count - 1;
            }
            else if (_lastVisible < 0)
            {
                _lastVisible = 0;
            }
            for (; _lastVisible < count && _lastVisible > _firstVisible; _lastVisible += add)
            {
                var item = _items[_lastVisible];
                childBounds = NGUIMath.CalculateRelativeWidgetBounds(containerTransform, item.transform, true, true);

                isVisible = panelBounds.Intersects(childBounds);
                item.SetActivated(isVisible);
                if (!isVisible)
                {
                    break;
                }
            }
        }
    }

    #endregion
}
