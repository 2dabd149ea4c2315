// Stand-in for the NGUI interface library: tweens. Nothing is animated: a tween puts its end value
// at once and runs its finish callbacks; ResetToBeginning puts its start value.
using UnityEngine;
using System.Collections.Generic;

public class UITweener : MonoBehaviour
{
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    private bool mForward = true;

    public void Play(bool forward = true)
    {
        mForward = forward;
        Finish();
    }

    public void PlayForward()
    {
        Play(true);
    }

    public void ResetToBeginning()
    {
        Put(!mForward);
    }

    public void AddOnFinished(EventDelegate.Callback callback)
    {
        EventDelegate.Add(onFinished, callback);
    }

    // An enabled tween plays by itself, as one left enabled on a prefab does.
    protected void Update()
    {
        Finish();
    }

    private void Finish()
    {
        Put(mForward);
        enabled = false;
        EventDelegate.Execute(onFinished);
    }

    // Puts the end value (to) or the start value (from).
    protected virtual void Put(bool end)
    {
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void Put(bool end)
    {
        transform.localScale = end ? to : from;
    }
}

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    protected override void Put(bool end)
    {
        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null)
        {
            widget.alpha = end ? to : from;
        }
    }
}

public class UIPlayTween : MonoBehaviour
{
    // The object whose tweens play; none: this one.
    public GameObject tweenTarget;
    public bool includeChildren;

    public void Play(bool forward)
    {
        GameObject go = tweenTarget != null ? tweenTarget : gameObject;
        UITweener[] tweens = includeChildren ? go.GetComponentsInChildren<UITweener>(true) : go.GetComponents<UITweener>();
        foreach (UITweener tween in tweens)
        {
            tween.Play(forward);
        }
    }

    // A click plays the tweens forward while this component is enabled.
    void OnClick()
    {
        if (enabled)
        {
            Play(true);
        }
    }
}

public class SpringPosition : MonoBehaviour
{
    public Vector3 target = Vector3.zero;

    // The object reaches its target at once.
    void Update()
    {
        transform.localPosition = target;
        enabled = false;
    }
}
