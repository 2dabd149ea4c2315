// Stand-in for the NGUI interface library: event delegates, event listeners, buttons, toggles,
// scroll bars. The pointer is the host's (EngineHost.Press sends OnPress and OnClick to the object
// under it); a host or a test also "clicks" by sending the "OnClick" message to the object (or by
// calling the listener's delegates), which runs the game's handlers.
using UnityEngine;
using System.Collections.Generic;
using System.Reflection;

[System.Serializable]
public class EventDelegate
{
    public delegate void Callback();

    private Callback mCallback;
    private MonoBehaviour mTarget;
    private string mMethodName;

    public EventDelegate(Callback call)
    {
        mCallback = call;
    }

    // A handler wired in a prefab: a method of a script on the prefab, named.
    public EventDelegate(MonoBehaviour target, string methodName)
    {
        mTarget = target;
        mMethodName = methodName;
    }

    public void Execute()
    {
        if (mCallback != null)
        {
            mCallback();
        }
        else if (mTarget != null)
        {
            MethodInfo method = mTarget.GetType().GetMethod(mMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method.Invoke(mTarget, null);
        }
    }

    public static void Add(List<EventDelegate> list, Callback callback)
    {
        // A handler already in the list is not added again.
        foreach (EventDelegate del in list)
        {
            if (del.mCallback == callback)
            {
                return;
            }
        }
        list.Add(new EventDelegate(callback));
    }

    public static void Execute(List<EventDelegate> list)
    {
        for (int i = 0; i < list.Count; ++i)
        {
            list[i].Execute();
        }
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);

    public VoidDelegate onClick;
    public BoolDelegate onPress;

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null)
        {
            listener = go.AddComponent<UIEventListener>();
        }
        return listener;
    }

    void OnClick()
    {
        if (onClick != null)
        {
            onClick(gameObject);
        }
    }

    void OnPress(bool isPressed)
    {
        if (onPress != null)
        {
            onPress(gameObject, isPressed);
        }
    }
}

public class UIWidgetContainer : MonoBehaviour
{
}

public class UIButton : UIWidgetContainer
{
    public List<EventDelegate> onClick = new List<EventDelegate>();
    public bool isEnabled = true;

    private string mNormalSprite;

    // The sprite shown on the button's own UISprite.
    public string normalSprite
    {
        get { return mNormalSprite; }
        set
        {
            mNormalSprite = value;
            UISprite sprite = GetComponent<UISprite>();
            if (sprite != null)
            {
                sprite.spriteName = value;
            }
        }
    }

    void OnClick()
    {
        if (isEnabled)
        {
            EventDelegate.Execute(onClick);
        }
    }
}

public class UIToggle : UIWidgetContainer
{
    // The enabled toggles, searched for the groups.
    private static List<UIToggle> list = new List<UIToggle>();

    // The toggle whose onChange runs.
    public static UIToggle current;

    // Toggles sharing a group other than 0 are exclusive: turning one on turns the others off.
    public int group;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    private bool mValue;

    public bool value
    {
        get { return mValue; }
        set { Set(value); }
    }

    public static UIToggle GetActiveToggle(int group)
    {
        foreach (UIToggle toggle in list)
        {
            if (toggle.group == group && toggle.mValue)
            {
                return toggle;
            }
        }
        return null;
    }

    // onChange runs only when the value changes, on a toggle in the shown hierarchy.
    public void Set(bool state)
    {
        if (mValue == state)
        {
            return;
        }
        if (state && group != 0)
        {
            foreach (UIToggle toggle in list.ToArray())
            {
                if (toggle != this && toggle.group == group)
                {
                    toggle.Set(false);
                }
            }
        }
        mValue = state;
        // A toggle not shown (a list row not yet shown, say) only takes the value.
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        UIToggle previous = current;
        current = this;
        EventDelegate.Execute(onChange);
        current = previous;
    }

    void OnEnable()
    {
        list.Add(this);
    }

    void OnDisable()
    {
        list.Remove(this);
    }

    // A click flips the toggle; a toggle in a group is only turned on by a click.
    void OnClick()
    {
        if (group == 0 || !mValue)
        {
            Set(!mValue);
        }
    }
}

public class UIScrollBar : UIWidgetContainer
{
    private float mValue;
    private float mBarSize = 1f;

    public float value
    {
        get { return mValue; }
        set { mValue = System.Math.Min(1f, System.Math.Max(0f, value)); }
    }

    public float barSize
    {
        get { return mBarSize; }
        set { mBarSize = System.Math.Min(1f, System.Math.Max(0f, value)); }
    }
}
