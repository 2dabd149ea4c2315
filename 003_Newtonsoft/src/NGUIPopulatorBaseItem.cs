/*
 * Base component for one list entry. SetData records the populator's user parameter and passes the
 * data to the overridable DoSetData. SetActivated calls DoInit the first time an item is
 * activated, then sets the GameObject's active state. Subclasses fill in the Do hooks.
 */
using System;
using UnityEngine;

[AddComponentMenu("Dradevo/NGUI/Populators/PopulatorBaseItem")]
public class NGUIPopulatorBaseItem : MonoBehaviour
{
    [HideInInspector, SerializeField]
    public int Index = 0;

    private bool _activated = false;

    private UIWidget _widget = null;

    public System.Action<NGUIPopulatorBaseItem, object> OnEvent;
    
    public object UserParam { get; private set; }

    public void SetData(IDataHolder data, object userParam)
    {
        UserParam = userParam;

        DoSetData(data);
    }

    public void SetData(IDataHolder data)
    {
        UserParam = null;

        DoSetData(data);
    }

    public void Reset()
    {
        DoReset();
    }

    /// <summary>
    /// DoInit runs on the first SetActivated(true) only; items activated another way skip it until
    /// then.
    /// </summary>
    public void SetActivated(bool value)
    {
        if (value && !_activated)
        {
            _activated = true;
            DoInit();
        }

        NGUITools.SetActive(gameObject, value);
    }

    protected virtual void DoInit()
    {
    }

    protected virtual void DoSetData(IDataHolder data)
    {
    }

    protected virtual void DoReset()
    {
    }
}
