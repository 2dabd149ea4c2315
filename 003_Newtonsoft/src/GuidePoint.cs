/*
 * Marks a guide point. UpdatePosition places it at (x, y) with z 10, shows it, and starts polling
 * every 0.5 s. Each poll raycasts along -z from trans and attaches FinishClick to the hit object.
 * A click on that object detaches the handler and reports the stored finish value through
 * finishClick, while polling continues and the point stays visible.
 */
using UnityEngine;

public class GuidePoint : MonoBehaviour
{
    public Transform trans;
    GameObject lastRayObj;
    Vector3 center;

    private int finish;

    private int newFinish;

    public OneParamaterDelegate<int> finishClick = null;
    private int currentfinish;
    public int Currentfinish
    {
        get { return currentfinish; }
        set { currentfinish = value; }
    }

	 
    public void UpdatePosition(int x, int y, int finish)
    {
        transform.localPosition = new Vector3(x, y, 10);
        this.newFinish = finish;
        gameObject.SetActive(true);
        CheckClickCallBack();
        InvokeRepeating("CheckClickCallBack", 0.2f, 0.5f);
        // finish keeps its previous value until this delayed call runs, so a click handled before
        // then reports the old value.
        Invoke("RefreshFinsh", 0.005f);
    }

    void RefreshFinsh()
    {
        finish = newFinish;
    }

    void CheckClickCallBack()
    {
        RaycastHit raycasthit;
        bool isRay = Physics.Raycast(trans.position, Vector3.back, out raycasthit, 1000);
        if (!isRay || raycasthit.collider == null)
        {
            return;
        }
        GameObject rayObj = raycasthit.collider.gameObject;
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
        if (finishClick != null)
        {
            finishClick(finish);
        }
    }

 
}
