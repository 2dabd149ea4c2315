/*
 * Highlights a rectangular click target for a guide step. SetClickPosition frames the rectangle,
 * moves trans to (x, y), records its screen centre, starts a shrink tween that Update runs from
 * maxSize down to the target size, and shows one tip beside it. CheckClickCallBack then polls
 * every 0.5 s, raycasting from that centre on the UI layer and attaching FinishClick to the hit
 * object. Clicking that object stops polling, hides the guide and raises OnClickGuide, while
 * ClickButton stops polling and raises FinishAllGuide.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuideClickScript : MonoBehaviour
{
    public Transform topTrans;
    public Transform bottomTrans;
    public Transform leftTrans;
    public Transform rightTrans;

    public Transform topBgTrans;
    public Transform bottomBgTrans;
    public Transform leftBgTrans;
    public Transform rightBgTrans;
    
    public UISprite frameSprite;

    public UISprite tipsTop;
    public UISprite tipsBottom;
    public UISprite tipsLeft;
    public UISprite tipsRight;

    public UIButton button;

    float sizeTweenTime = 0.3f;
    int maxSize = 1500;

    public Transform trans;

    /// <summary>
    /// Object that currently carries the FinishClick handler. CheckClickCallBack keeps at most one
    /// attached by moving the handler when the hit object changes.
    /// </summary>
    GameObject lastRayObj;
    /// <summary>
    /// Screen point of the highlight centre, taken once in SetClickPosition. Every later raycast
    /// goes through it.
    /// </summary>
    Vector3 center;

    bool isSizeTweening = false;

    float curTweeningTime = 0;

    int spriteWith;
    int spriteHeight;
    public delegate void ClickGuideDelegate();
    public delegate void FinishAllGuideDelegate();
    public event ClickGuideDelegate OnClickGuide = null;
    public event FinishAllGuideDelegate FinishAllGuide = null;

    void Awake()
    {
    }

    public void SetClickPosition(int x, int y, int w, int h, string content)
    {
        spriteWith = w;
        spriteHeight = h;
        Vector3 tmpPos;
        float halfWidth = w / 2f;
        float halfHeight = h / 2f;
        frameSprite.width = w;
        frameSprite.height = h;
        // Each edge transform is first placed at a corner measured from the top-left, then shifted
        // by this offset to centre the rectangle on trans. For w = 200, h = 100, top, right,
        // bottom and left end at (-100, 50), (100, 50), (100, -50) and (-100, -50).
        Vector3 offset = new Vector3(-halfWidth, halfHeight, 0);
        tmpPos = new Vector3();
        topTrans.localPosition = tmpPos;
        tmpPos.x = w;
        rightTrans.localPosition = tmpPos;
        tmpPos.y = -h;
        bottomTrans.localPosition = tmpPos;
        tmpPos.x = 0;
        leftTrans.localPosition = tmpPos;
        topTrans.localPosition += offset;
        rightTrans.localPosition += offset;
        bottomTrans.localPosition += offset;
        leftTrans.localPosition += offset;
        tmpPos = trans.localPosition;
        tmpPos.x = x;
        tmpPos.y = y;
        trans.localPosition = tmpPos;
        center = io.panelManager.uiCamera.WorldToScreenPoint(trans.position);
        StartTween();
        SetTipsContent(x, y, w, h, content);
        CheckClickCallBack();
        InvokeRepeating("CheckClickCallBack", 0.2f, 0.5f);
    }

    public void SetTipsContent(int x, int y, int w, int h, string centent = "")
    {
        tipsTop.gameObject.SetActive(false);
        tipsBottom.gameObject.SetActive(false);
        tipsLeft.gameObject.SetActive(false);
        tipsRight.gameObject.SetActive(false);
        // Top and bottom reference points sit at half screen height, and left and right at a full
        // screen width. The one nearest (x, y) gets the tip on the opposite side. On a 1280×720
        // screen, (0, 300) is 60 from top, so tipsBottom is shown.
        Vector2 top = new Vector2(0, Screen.height/2);
        Vector2 bottom = new Vector2(0, -Screen.height / 2);
        Vector2 left = new Vector2(-Screen.width , 0);
        Vector2 right = new Vector2(Screen.width , 0);
        Vector2 cur = new Vector2(x, y);
        // Distances are keys, so an equal distance is skipped and the earlier point in top,
        // bottom, left, right order wins.
        Dictionary<float, UISprite> distanceInfo = new Dictionary<float, UISprite>();

        distanceInfo.Add(Vector2.Distance(cur, top), tipsBottom);
        if (!distanceInfo.ContainsKey(Vector2.Distance(cur, bottom)))
        {
            distanceInfo.Add(Vector2.Distance(cur, bottom), tipsTop);
        }
        if (!distanceInfo.ContainsKey(Vector2.Distance(cur, left)))
        {
            distanceInfo.Add(Vector2.Distance(cur, left), tipsRight);
        }
        if (!distanceInfo.ContainsKey(Vector2.Distance(cur, right)))
        {
            distanceInfo.Add(Vector2.Distance(cur, right), tipsLeft);
        }
        List<float> tmp = new List<float>();
        foreach (KeyValuePair<float, UISprite> kv in distanceInfo)
        {
            tmp.Add(kv.Key);
        }
        tmp.Sort();
        UISprite target = distanceInfo[tmp[0]];
        // Placement goes by the sprite's GameObject name, and integer halving puts the tip edge to
        // edge with the rectangle. For example, h = 100 and a tip height of 60 give y = 80. Any
        // other name keeps the old position.
        switch (target.name)
        {
            case "Top":
                target.transform.localPosition = new Vector3(0, (target.height + h) / 2, 0);
                break;
            case "Bottom":
                target.transform.localPosition = new Vector3(0, -(target.height + h) / 2, 0);
                break;
            case "Left":
                target.transform.localPosition = new Vector3(-(target.width + w) / 2, 0, 0);
                break;
            case "Right":
                target.transform.localPosition = new Vector3((target.width + w) / 2, 0, 0);
                break;
        }
        target.gameObject.SetActive(true);
        UILabel text = target.transform.GetComponentInChildren<UILabel>();
        text.text = centent;
        // An empty or "0" content hides the tip again right after it was shown.
        if (centent == string.Empty || centent == "0")
        {
            Debug.Log(" content " + centent);
            target.gameObject.SetActive(false);
        }
    }

    void Update()
    {
        if (isSizeTweening)
        {
            // With sizeTweenTime 0.3 and a target width of 200, after 0.15 s the width is 850.
            // Past the duration the size snaps to the exact target and the tween ends.
            curTweeningTime += Time.deltaTime;
            if (curTweeningTime > sizeTweenTime)
            {
                frameSprite.width = spriteWith;
                frameSprite.height = spriteHeight;
                isSizeTweening = false;
            }
            else
            {
                frameSprite.width = (int)Mathf.Lerp(maxSize, spriteWith, curTweeningTime / sizeTweenTime);
                frameSprite.height = (int)Mathf.Lerp(maxSize, spriteHeight, curTweeningTime / sizeTweenTime);
            }
            // Runs on every tweening frame, the last included, so the background edges follow the
            // current frame size.
            SetBackgroundPosition(frameSprite.width, frameSprite.height);
        }
    }

    void StartTween()
    {
        isSizeTweening = true;
        curTweeningTime = 0;
    }

    void SetBackgroundPosition(int width, int height)
    {
        float halfWidth = width / 2f;
        float halfHeight = height / 2f;
        Vector3 offset = new Vector3(-halfWidth, halfHeight, 0);
        Vector3 tmpPos = new Vector3();
        topBgTrans.localPosition = tmpPos;
        tmpPos.x = width;
        rightBgTrans.localPosition = tmpPos;
        tmpPos.y = -height;
        bottomBgTrans.localPosition = tmpPos;
        tmpPos.x = 0;
        leftBgTrans.localPosition = tmpPos;
        topBgTrans.localPosition += offset;
        rightBgTrans.localPosition += offset;
        bottomBgTrans.localPosition += offset;
        leftBgTrans.localPosition += offset;
    }

    void StopInvoke()
    {
        CancelInvoke("CheckClickCallBack");
    }

    void CheckClickCallBack()
    {
        RaycastHit raycasthit;
        Ray ray = io.panelManager.uiCamera.ScreenPointToRay(center);
        // The ray is limited to 10000 units and the UI layer. A miss leaves any attached handler
        // in place.
        bool isRay = Physics.Raycast(ray, out raycasthit, 10000, 1 << LayerMask.NameToLayer("UI"));
        if (!isRay || raycasthit.collider == null)
        {
            return;
        }
        GameObject rayObj = raycasthit.collider.gameObject;
        Debug.Log("Guide click hit : " + rayObj.name);
        if (lastRayObj == null)
        {
            lastRayObj = rayObj;
            UIEventListener.Get(lastRayObj).onClick += FinishClick;
        }
        if (lastRayObj != rayObj)
        {
            UIEventListener.Get(lastRayObj).onClick -= FinishClick;
            lastRayObj = rayObj;
            UIEventListener.Get(lastRayObj).onClick += FinishClick;
        }
    }

    /// <summary>
    /// Removes the handler from both the tracked object and the clicked one so none is left, then
    /// hides the guide before raising OnClickGuide.
    /// </summary>
    void FinishClick(GameObject go)
    {
        if (lastRayObj != null)
        {
            UIEventListener.Get(lastRayObj).onClick -= FinishClick;
        }
        if (lastRayObj != go)
        {
            UIEventListener.Get(go).onClick -= FinishClick;
        }
        lastRayObj = null;
        StopInvoke();
        this.gameObject.SetActive(false);
        if (OnClickGuide != null)
        {
            OnClickGuide();
        }
    }

    /// <summary>
    /// Leaves the guide active and any attached FinishClick handler in place.
    /// </summary>
    public void ClickButton()
    {
        StopInvoke();
        FinishAllGuide();
    }
}
