/*
 * Places items on a fixed grid of CellSize cells with MaxPerLine cells per line. Horizontal
 * arrangement fills rows left to right and stacks rows downward; Vertical fills columns downward
 * and stacks columns to the right. Populate stores the list and marks data, visibility and bounds
 * dirty, and the next Update runs Refresh. In Static mode, Refresh creates one item per data entry
 * and positions them all. In Dynamic mode, it keeps only a window of items around the viewport. On
 * later frames, when the clip offset has moved far enough or visibility is dirty, Static toggles
 * the active state of existing items and Dynamic adds or returns items at the window's ends.
 * Container bounds come from the grid's span plus the template's size and are handed to the
 * ScrollView through the CalculateContainerBounds override.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[AddComponentMenu("Dradevo/NGUI/Populators/GridPopulator")]
public class NGUIGridPopulator : NGUIBasePopulator
{
    public enum NArrangement
    {
        Horizontal,
        Vertical,
    }

    public NArrangement Arrangement;

    public Vector2 CellSize;

    /// <summary>
    /// A value of 0 puts every item on a single line.
    /// </summary>
    public int MaxPerLine;

    public UIWidget.Pivot Pivot;

    public bool AutoConstrain = true;

    /// <summary>
    /// Highest cell index within a line and highest line index, as set by CalculateMaxRowAndCol;
    /// CalculateLayoutedPosition reads them to apply the pivot.
    /// </summary>
    private int _maxCountX, _maxCountY;
    private bool _dataDirty = true;
    private bool _boundsDirty = true;
    protected Bounds _containerBounds = new Bounds();
    /// <summary>
    /// Data index shown by _items[0] in Dynamic mode, or -1 when no items are live. Throughout,
    /// _items[k] shows _datas[_dynamicFirstVisible + k].
    /// </summary>
    private int _dynamicFirstVisible = -1;
    private Bounds _itemBounds;
    /// <summary>
    /// Clip offset at the last visibility pass, used to measure how far the panel has scrolled
    /// since.
    /// </summary>
    private Vector2 _panelClipOffset = Vector2.zero;
    private bool _activesDirty = false;

    #region Unity Events

    protected override void Awake()
    {
        base.Awake();
        
        // Activates the template briefly so NGUIMath can measure its widgets. _itemBounds, in the
        // template's own space, becomes every cell's box for visibility tests and container
        // bounds. This requires TemplateItem to be set.
        TemplateItem.gameObject.SetActive(true);

        var firstItemTransform = TemplateItem.transform;
        _itemBounds = NGUIMath.CalculateRelativeWidgetBounds(firstItemTransform, firstItemTransform);
        TemplateItem.gameObject.SetActive(false);
    }

    protected override void Update()
    {
        base.Update();

        if (_dataDirty)
        {
            Refresh();
        }
        else
        {
            if (Panel != null)
            {
                // Compares the squared movement against 5% of the item width. For example, a width
                // of 200 gives a threshold of 10, so a move of about 3.2 units triggers a pass.
                if (_activesDirty || (Panel.clipOffset - _panelClipOffset).sqrMagnitude > _itemBounds.size.x * 0.05f)
                {
                    _panelClipOffset = Panel.clipOffset;
                    
                    _activesDirty = false;
                    if (PopulatingType == MPopulatingType.Static)
                    {
                        UpdateActive();
                    }
                    else
                    {
                        DynamicUpdateActive();
                    }
                }
            }
        }
    }

    #endregion

    #region Functions

    #region Base function

    /// <summary>
    /// CalculateMaxRowAndCol must run first, because every position depends on the grid extents. In
    /// Dynamic mode, _dataDirty is set so that DynamicUpdateActive drops all live items and
    /// rebuilds the window from scratch.
    /// </summary>
    public override void Refresh()
    {
        CalculateMaxRowAndCol();
        
        if (PopulatingType == MPopulatingType.Dynamic)
        {
            _dataDirty = true;
            DynamicUpdateActive();
        }
        else
        {
            ApplyDatas();
            Layout();
        }
        
        _dataDirty = false;
    }

    /// <summary>
    /// Computes a window [firstVisible, lastVisible) of data indices near the viewport. It returns
    /// items that fell out of either end to the pool and creates items for indices that entered,
    /// keeping _items contiguous and ordered by data index.
    /// </summary>
    private void DynamicUpdateActive()
    {
        if (_dataDirty)
        {
            for (int i = 0; i < _items.Count; i++)
            {
                DestroyPopulatorItem(_items[i]);
            }

            _items.Clear();
            _dynamicFirstVisible = -1;
        }

        // Pads the view by two cells on each axis, so the window reaches past the viewport edges.
        Vector2 viewportSize = Panel.GetViewSize();
        viewportSize.x += 2 * CellSize.x;
        viewportSize.y += 2 * CellSize.y;

        Bounds panelBounds = MakePanelBoundsInContainer();
        Bounds containerBounds = GetContainerBounds();
        // Shifts the container bounds' center by the container's offset from the panel, so that
        // they can be compared with the panel bounds.
        containerBounds.center = Container.TransformPointToPopulator(containerBounds.center);

        Vector3 panelMin = panelBounds.min;
        Vector3 panelMax = panelBounds.max;
        Vector3 contentMin = containerBounds.min;
        Vector3 contentMax = containerBounds.max;

        int visCount = 0;
        int dataIndex = 0;
        switch (Arrangement)
        {
            case NArrangement.Horizontal:
                visCount = Mathf.CeilToInt(viewportSize.y / CellSize.y) * MaxPerLine;
                // For Horizontal, this counts whole rows scrolled past above the panel top. For
                // example, contentMax.y 0, panelMax.y -250 and CellSize.y 100 give floor(2.5) = 2
                // rows; with MaxPerLine 3, dataIndex is 6.
                dataIndex = Mathf.FloorToInt((contentMax.y - panelMax.y) / CellSize.y) * MaxPerLine;
                break;
            case NArrangement.Vertical:
                visCount = Mathf.CeilToInt(viewportSize.x / CellSize.x) * MaxPerLine;
                dataIndex = Mathf.FloorToInt((panelMin.x - contentMin.x) / CellSize.x) * MaxPerLine;
                break;
        }

        // The window starts one line before dataIndex, clamped to [0, count-1]; lastVisible is an
        // exclusive end clamped to [0, count]. With dataIndex 6, MaxPerLine 3 and a padded height
        // of 500 (visCount 15), the window is 3 to 21.
        int firstVisible = Mathf.Max(0, Mathf.Min(_datas.Count - 1, dataIndex - MaxPerLine));
        int lastVisible = Mathf.Max(0, Mathf.Min(dataIndex + visCount, _datas.Count));

        if (_items.Count > 0)
        {
            // Drops items from the front that now lie before the window, advancing
            // _dynamicFirstVisible so that it keeps pointing at _items[0].
            while (_dynamicFirstVisible >= 0 && _dynamicFirstVisible < firstVisible)
            {
                _dynamicFirstVisible++;
                DestroyPopulatorItem(_items[0]);
                _items.RemoveAt(0);
                if (_items.Count == 0)
                {
                    _dynamicFirstVisible = -1;
                }
            }
        }

        if (_items.Count > 0)
        {
            // Drops items from the back that now lie past the window's exclusive end.
            while (_dynamicFirstVisible >= 0 && _dynamicFirstVisible + _items.Count > lastVisible)
            {
                DestroyPopulatorItem(_items[_items.Count - 1]);
                _items.RemoveAt(_items.Count - 1);
                if (_items.Count == 0)
                {
                    _dynamicFirstVisible = -1;
                }
            }
        }

        NGUIPopulatorBaseItem item;
        // With no live items, fills the whole window fresh.
        if (_dynamicFirstVisible < 0)
        {
            _dynamicFirstVisible = firstVisible;

            for (int end = Mathf.Min(_datas.Count, lastVisible), i = _dynamicFirstVisible; i < end; i++)
            {
                item = CreatePopularItem(_datas[i], i);
                _items.Add(item);
                item.transform.localPosition = CalculateLayoutedPosition(item.Index);
                item.SetActivated(true);
            }
        }
        else
        {
            // Prepends missing indices before the current start, then appends up to lastVisible.
            // Positions come from the data index, so items already placed stay where they are.
            while (_dynamicFirstVisible > firstVisible)
            {
                _dynamicFirstVisible--;
                item = CreatePopularItem(_datas[_dynamicFirstVisible], _dynamicFirstVisible);
                _items.Insert(0, item);
                item.transform.localPosition = CalculateLayoutedPosition(item.Index);
                item.SetActivated(true);
            }

            while (_dynamicFirstVisible + _items.Count < lastVisible)
            {
                item = CreatePopularItem(_datas[_dynamicFirstVisible + _items.Count], _dynamicFirstVisible + _items.Count);
                _items.Add(item);
                item.transform.localPosition = CalculateLayoutedPosition(item.Index);
                item.SetActivated(true);
            }
        }
    }

    /// <summary>
    /// Trims surplus items from the end, or creates items for appended entries (CreatePopularItem
    /// already binds those), then rebinds only the items that existed before. For example, 5 items
    /// and 8 entries creates items 5 to 7 and rebinds items 0 to 4.
    /// </summary>
    private void ApplyDatas()
    {
        var oldCount = _items.Count;
        var newCount = _datas.Count;
        var i = 0;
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
                NGUITools.SetActive(item.gameObject, true);
                _items.Add(item);
            }
        }


        var end = Mathf.Min(_items.Count, oldCount);
        for (i = 0; i < end; i++)
        {
            var item = _items[i];
            item.Index = i;
            item.SetData(_datas[i], UserParam);
        }
    }

    /// <summary>
    /// Uses each item's list position as its cell index.
    /// </summary>
    private void Layout()
    {
        for (var i = 0; i < _items.Count; ++i)
        {
            var item = _items[i];
            item.transform.localPosition = CalculateLayoutedPosition(i);
        }
    }

    /// <summary>
    /// Static-mode visibility: moves the template's box to each item's cell and tests it against
    /// the panel in container space, turning the item on or off to match.
    /// </summary>
    private void UpdateActive()
    {
        var panelBounds = MakePanelBoundsInContainer();
        var buildinBounds = _itemBounds;
        
        GameObject child;
        bool wasVisible, isVisible;

        var dragging = ScrollView == null ? false : ScrollView.isDragging;
        {
            var count = _items.Count;
            for (int i = 0; i < count; ++i)
            {
                child = _items[i].gameObject;

                // While the scroll view is dragging, active items stay active and only inactive
                // ones can be turned on. Hiding waits until the drag ends.
                if (!(child.activeSelf && dragging))
                {
                    buildinBounds.center = _itemBounds.center + CalculateLayoutedPosition(i);
                    isVisible = buildinBounds.Intersects(panelBounds);
                    
                    if (isVisible != child.activeSelf)
                    {
                        NGUITools.SetActive(child, isVisible);
                    }
                }
            }
        }
        
        _activesDirty = false;
    }

    #endregion

    #region Virtual Function

    /// <summary>
    /// Keeps the caller's list reference rather than a copy. All rebuilding is deferred to the next
    /// Update.
    /// </summary>
    public override void Populate(List<IDataHolder> list)
    {
        base.Populate(list);
        
        _datas = list;
        _dataDirty = true;

        InvalidateActives();
        InvalidateBounds();
    }

    /// <summary>
    /// The ScrollView calls this to get content bounds; they are recomputed only when marked dirty.
    /// </summary>
    protected override Bounds CalculateContainerBounds(UIScrollView scrollView)
    {
        if (_boundsDirty)
        {
            ValidateBoundsImmediately();
        }
        
        return _containerBounds;
    }

    public void InvalidateActives()
    {
        _activesDirty = true;
    }

    #endregion

    #region Accessors
    public Bounds GetContainerBounds()
    {
        if (_boundsDirty)
        {
            ValidateBoundsImmediately();
        }

        return _containerBounds;
    }

    public void InvalidateBounds()
    {
        _boundsDirty = true;
    }
    /// <summary>
    /// The box spans from cell 0 to the last cell of a full grid, index (maxY+1)*(maxX+1)-1, plus
    /// one item size. For example, 7 items, MaxPerLine 3, Horizontal, CellSize (100,80) and a
    /// TopLeft pivot give last index 8 at (200,-160). The size is then (200+w, 160+h), centered at
    /// (100,-80) plus the item center and the container's local position.
    /// </summary>
    public void ValidateBoundsImmediately()
    {
        CalculateMaxRowAndCol();

        Vector3 first = CalculateLayoutedPosition(0);
        Vector3 last = CalculateLayoutedPosition((1 + _maxCountY) * (1 + _maxCountX) - 1);
        Vector3 size = last - first;
        Vector3 center = first + size * 0.5f;

        center += _itemBounds.center;
        Vector3 containerPos = Container.transform.localPosition;
        center += containerPos;
        _containerBounds.center = center;

        Vector3 itemSize = _itemBounds.size;
        size.x = Mathf.Abs(size.x) + Mathf.Abs(itemSize.x);
        size.y = Mathf.Abs(size.y) + Mathf.Abs(itemSize.y);
        size.z = Mathf.Abs(size.z) + Mathf.Abs(itemSize.z);
        _containerBounds.size = size;

        _boundsDirty = false;

        // Makes the scroll view re-query these bounds and move its content back inside them.
        if (AutoConstrain && ScrollView != null)
        {
            ScrollView.InvalidateBounds();
            ScrollView.RestrictWithinBounds(false);
        }
    }

    /// <summary>
    /// Both values are zero-based maxima. For example, 7 entries with MaxPerLine 3 give maxX 2 and
    /// maxY ceil(7/3)-1 = 2; 2 entries give maxX 1 and maxY 0; 0 entries give maxX -1 and maxY 0.
    /// </summary>
    private void CalculateMaxRowAndCol()
    {
        var count = _datas.Count - 1;
        if (MaxPerLine == 0)
        {
            _maxCountX = count;
            _maxCountY = 0;
        }
        else
        {
            _maxCountX = count;
            if (_maxCountX > MaxPerLine - 1)
            {
                _maxCountX = MaxPerLine - 1;
                _maxCountY = Mathf.CeilToInt((count + 1) / (float)MaxPerLine) - 1;
            }
            else
            {
                _maxCountY = 0;
            }
        }
    }

    /// <summary>
    /// Index 4 with MaxPerLine 3 gives cellX 1 and cellY ceil(5/3)-1 = 1; in Horizontal with
    /// CellSize (100,80) that is (100,-80). The z value is kept from the template.
    /// </summary>
    private Vector3 CalculateLayoutedPosition(int index)
    {
        var position = TemplateItem.transform.localPosition;

        var cellX = index;
        var cellY = 0;

        if (MaxPerLine == 0)
        {
            cellX = index;
            cellY = 0;
        }
        else
        {
            cellX = index;
            if (cellX > MaxPerLine - 1)
            {
                cellX = index % MaxPerLine;
                cellY = Mathf.CeilToInt((index + 1) / (float)MaxPerLine) - 1;
            }
            else
            {
                cellY = 0;
            }
        }

        if (Arrangement == NArrangement.Horizontal)
        {
            position.Set(CellSize.x * cellX, -CellSize.y * cellY, position.z);
        }
        else
        {
            position.Set(CellSize.x * cellY, -CellSize.y * cellX, position.z);
        }

        // Shifts the whole grid by a fraction of the span between its first and last cell origins.
        // For example, a Center pivot (0.5,0.5) with maxX 2, maxY 2 and CellSize (100,80)
        // subtracts 100 from x and -80 from y, which centers that span on the origin.
        if (Pivot != UIWidget.Pivot.TopLeft)
        {
            Vector2 pv = NGUIMath.GetPivotOffset(Pivot);

            float x, y;
            if (Arrangement == NArrangement.Horizontal)
            {
                x = Mathf.Lerp(0f, _maxCountX * CellSize.x, pv.x);
                y = Mathf.Lerp(-_maxCountY * CellSize.y, 0f, pv.y);
            }
            else
            {
                x = Mathf.Lerp(0f, _maxCountY * CellSize.x, pv.x);
                y = Mathf.Lerp(-_maxCountX * CellSize.y, 0f, pv.y);
            }

            position.x -= x;
            position.y -= y;
        }
        
        // Offset is added after the pivot and is not scaled by it.
        position.x += Offset.x;
        position.y += Offset.y;
        return position;
    }

    private bool WillVisibleInView(int index)
    {
        var bounds = _itemBounds;
        bounds.center += CalculateLayoutedPosition(index);

        return bounds.Intersects(MakePanelBoundsInContainer());
    }

    private bool WillVisibleInView(int index, Bounds containBounds)
    {
        var bounds = _itemBounds;
        bounds.center += CalculateLayoutedPosition(index);

        return bounds.Intersects(containBounds);
    }
    
    #endregion

    #region Event things
    
    /// <summary>
    /// Only marks the bounds dirty; they are recomputed on the next bounds request.
    /// </summary>
    private void OnContainerReposition()
    {
        InvalidateBounds();
    }

    #endregion
    #endregion
}
