/*
 * Keeps a pool of list items cloned from TemplateItem under Container, and holds the state that
 * the grid and table layouts share. Awake hides the template and resolves Panel from this object
 * or an ancestor. It then pre-creates PrecompareCount inactive clones and hooks
 * ScrollView.CalculateBounds to the virtual CalculateContainerBounds. Derived classes take items
 * with CreatePopularItem and hand them back with DestroyPopulatorItem. Each hand-back deactivates
 * the item, pushes it onto the pool and restarts a five-second timer. When that timer runs out,
 * Update trims the pool back down to PrecompareCount.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class NGUIBasePopulator : MonoBehaviour
{
    public enum MLayoutType
    {
        Table,
        Grid,
    }

    public enum MPopulatingType
    {
        Static,
        Dynamic,
    }

    [HideInInspector]
    public NGUIPopulatorBaseItem TemplateItem;

    [SerializeField, HideInInspector]
    public MLayoutType LayoutType;

    [HideInInspector, SerializeField]
    public MPopulatingType PopulatingType;

    [HideInInspector]
    public NGUIPopulatorContainer Container;

    [HideInInspector]
    public UIScrollView ScrollView;

    [HideInInspector]
    public UIPanel Panel;

    [SerializeField, HideInInspector]
    public int PrecompareCount;

    [HideInInspector]
    public int TestCount;

    [HideInInspector]
    public bool TestPopulate;

    [HideInInspector, SerializeField]
    public Vector3 Offset = Vector3.zero;

    public object UserParam;

    /// <summary>
    /// Inactive items waiting to be reused. Because this is a stack, the most recently returned
    /// item is the first one reused.
    /// </summary>
    private readonly Stack<NGUIPopulatorBaseItem> _cached = new Stack<NGUIPopulatorBaseItem>();
    /// <summary>
    /// Live items in display order. Derived classes fill and trim this list; GetItem, Items and
    /// Clear read it.
    /// </summary>
    protected readonly List<NGUIPopulatorBaseItem> _items = new List<NGUIPopulatorBaseItem>();
    protected List<IDataHolder> _datas = new List<IDataHolder>();

    private UIWidgetContainer _widgetContainer = null;
    private string _prefabName;
    private Bounds _panelBounds = new Bounds();
    /// <summary>
    /// Realtime deadline, in seconds, after which Update trims the pool. A value of 0 means no trim
    /// is pending.
    /// </summary>
    private float _timeToClearCache;

    #region Events

    public event System.Action<NGUIPopulatorBaseItem, object> OnEvent;

    #endregion

    #region Unity Events

    protected virtual void Awake()
    {
        if (TemplateItem != null)
        {
            TemplateItem.gameObject.SetActive(false);
            // CreatePopularItem uses this as a format string for item names; for example, a
            // template named "Row" at index 3 gives "Row (3)".
            _prefabName = TemplateItem.name + " ({0})";
        }

        if (Panel == null)
        {
            // Checks this object first and then its ancestors, and throws if neither has a
            // UIPanel. Every later method can therefore assume Panel is set.
            Panel = gameObject.GetComponent<UIPanel>() ?? gameObject.GetComponentInParent<UIPanel>();
            if (Panel == null)
            {
                throw new Exception("No panel founded.");
            }
        }

        // Runs after Panel is resolved. Pre-creation clones TemplateItem under Container, so both
        // must already be assigned when Awake runs.
        PrecomparePopularItems(PrecompareCount);
        RegisterScrollEvents();
    }

    protected virtual void Update()
    {
        // The trim runs once per deadline. Every returned item pushes the deadline five seconds
        // further out, so the pool shrinks only after five seconds with no returns.
        if (_timeToClearCache > 0 && _timeToClearCache < Time.realtimeSinceStartup)
        {
            _timeToClearCache = 0;
            DestroyPooledItems();
        }
    }

    #endregion

    #region Functions
    
    /// <summary>
    /// Converts the panel's four world corners into the container's local space and builds a box
    /// from corner 0 (bottom-left) to corner 2 (top-right). For example, local corners (-100,-50,0)
    /// and (100,50,0) give center (0,0,0) and size (200,100,0). The result is stored in
    /// _panelBounds and returned as a copy.
    /// </summary>
    protected Bounds MakePanelBoundsInContainer()
    {
        Vector3[] corners = Panel.worldCorners;
        Transform container = GetContainer().transform;

        for (int i = 0, imax = corners.Length; i < imax; ++i)
            corners[i] = container.InverseTransformPoint(corners[i]);

        Vector3 size = new Vector3(corners[2].x - corners[0].x, corners[2].y - corners[0].y, corners[2].z - corners[0].z);

        _panelBounds.center = new Vector3(corners[0].x + size.x * 0.5f, corners[0].y + size.y * 0.5f, corners[0].z + size.z * 0.5f);
        _panelBounds.size = size;

        return _panelBounds;
    }

    #region Event things

    private void RegisterScrollEvents()
    {
        if (ScrollView != null)
        {
            ScrollView.CalculateBounds += CalculateContainerBounds;
        }
    }

    /// <summary>
    /// The default gives an empty box at the origin; the grid and table populators override it.
    /// </summary>
    protected virtual Bounds CalculateContainerBounds(UIScrollView scrollView)
    {
        return new Bounds();
    }

    private void UnregisterScrollEvents()
    {
        if (ScrollView != null)
        {
            ScrollView.CalculateBounds -= CalculateContainerBounds;
        }
    }

    #endregion

    #region Source pools

    /// <summary>
    /// Pushes count inactive clones, parented under the container, onto the pool. A count of zero
    /// or less creates nothing.
    /// </summary>
    protected void PrecomparePopularItems(int count)
    {
        var i = 0;
        NGUIPopulatorBaseItem item = null;
        for (; i < count; ++i)
        {
            item = NGUITools.AddChild(GetContainer().gameObject, TemplateItem.gameObject).GetComponent<NGUIPopulatorBaseItem>();
            item.gameObject.SetActive(false);
            _cached.Push(item);
        }
    }

    /// <summary>
    /// Pops a pooled item if one exists, otherwise clones the template. In both cases the item gets
    /// the populator's current OnEvent delegate, then its Index, name and data. Handlers added to
    /// OnEvent afterwards do not reach items already created. The item is not activated here; the
    /// caller does that.
    /// </summary>
    protected NGUIPopulatorBaseItem CreatePopularItem(IDataHolder data, int index)
    {
        NGUIPopulatorBaseItem item = null;
        if (_cached.Count > 0)
        {
            item = _cached.Pop();
            item.OnEvent = OnEvent;
        }
        else
        {
            item = NGUITools.AddChild(GetContainer().gameObject, TemplateItem.gameObject).GetComponent<NGUIPopulatorBaseItem>();
            item.OnEvent = OnEvent;
        }

        item.Index = index;
        item.name = string.Format(_prefabName, index);
        item.SetData(data, UserParam);

        return item;
    }

    /// <summary>
    /// Does not remove the item from _items, so the caller must. Each call restarts the five-second
    /// trim deadline.
    /// </summary>
    protected void DestroyPopulatorItem(NGUIPopulatorBaseItem item)
    {
        _cached.Push(item);

        NGUITools.SetActive(item.gameObject, false);

        DelayDestroyPooledItems();
    }

    protected void DelayDestroyPooledItems()
    {
        _timeToClearCache = Time.realtimeSinceStartup + 5;
    }

    /// <summary>
    /// Pops and destroys items until the pool holds exactly PrecompareCount. For example, 12 pooled
    /// items with PrecompareCount 4 destroys 8.
    /// </summary>
    private void DestroyPooledItems()
    {
        while (_cached.Count > PrecompareCount)
        {
            NGUITools.Destroy(_cached.Pop().gameObject);
        }
    }

    #endregion

    #region Virtual methods
    
    /// <summary>
    /// Returns the live list itself, which is the same reference passed to Populate.
    /// </summary>
    public List<IDataHolder> GetDataSource()
    {
        return _datas;
    }

    public virtual void Populate(List<IDataHolder> list)
    {

    }

    public virtual void Refresh()
    {

    }

    public virtual void ManualUpdate()
    {

    }

    protected virtual void OnScrollEvent()
    {

    }

    public virtual NGUIPopulatorBaseItem GetItem(int index)
    {
        if (index >= 0 && index < _items.Count)
        {
            return _items[index];
        }

        return null;
    }

    public List<NGUIPopulatorBaseItem> Items
    {
        get
        {
            return _items;
        }
    }

    /// <summary>
    /// Returns items from last to first, so the former item 0 ends up on top of the pool and is
    /// reused first. _datas is replaced with a new empty list, so the caller's list is left intact.
    /// </summary>
    public virtual void Clear()
    {
        var count = _items.Count;
        for (var i = count - 1; i >= 0; --i)
        {
            DestroyPopulatorItem(_items[i]);
        }

        _items.Clear();

        _datas = new List<IDataHolder>();
    }

    #endregion
    
    #region Accessors

    public void SetTemplate(NGUIPopulatorBaseItem prefab)
    {
        // Only logs an error; TemplateItem stays unchanged.
        Debug.LogError("Template setting in runtime is not supported");
    }

    public NGUIPopulatorContainer GetContainer()
    {
        return Container;
    }

    /// <summary>
    /// Returns the populator's own local position, not the container's.
    /// </summary>
    public Vector3 GetBasePosition()
    {
        return transform.localPosition;
    }

    #endregion
    #endregion
}
