/*
 * Shows a list of awards passed as Param. Every child of the table is destroyed, one awardIcon is
 * added per AwardIconData with its fields copied across, and the table is repositioned. The list
 * is reversed in place before building, so icons appear in the opposite order to the caller's
 * list.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;

public class GpaAwardResult : BasePanel
{
    public UITable root;

    List<AwardIconData> parameters;

    private TweenScale tween;

    private GameObject awardIcon;

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        awardIcon = io.LoadPrefab("Prefabs/awardIcon") as GameObject;

        io.panelManager.SetPanelMutexType(this.panelName, "GpaAwardResult");
        tween = gameObject.GetComponent<TweenScale>();
    }


    public override void InitUIData()
    {
        tween.PlayForward();
        if (Param != null)
        {
            parameters = (List<AwardIconData>) Param;
        }
        if (parameters != null)
        {
            //清理之前的màn hình hiển thị
            List<Transform> t = root.GetChildList();
            foreach (Transform item in t)
            {
                Destroy(item.gameObject);
            }

            //tạo mà phần thưởng của cuộc đấu pháp trường
            parameters.Reverse();
            
            foreach (AwardIconData awardInfo in parameters)
            {
                GameObject go = NGUITools.AddChild(root.gameObject, awardIcon);
                
                AwardIcon cmp = go.GetComponent<AwardIcon>();

                AwardIcon.AwardIconData data;

                data = new AwardIcon.AwardIconData();
                data.color = awardInfo.color;
                data.desc = awardInfo.desc;
                data.namef = awardInfo.namef;
                data.icon = awardInfo.icon;
                data.num = awardInfo.num;
                cmp.SetData(data);
            }
            // Reposition runs through Invoke rather than directly, so it happens after this call
            // returns; Unity removes destroyed children only at the end of the frame.
            Invoke("Reposition", 0f);
        }
    }

    private void Reposition()
    {
        root.Reposition();
    }

    public override void DestroyUIData()
    {
        tween.ResetToBeginning();
        // Cleared so that a later open without Param builds nothing instead of reusing the old
        // list.
        parameters = null;
    }
}
