/*
 * Shows a title and content taken from the OkParameters passed in as Param, with a scale tween
 * played on open and reset on close.
 */
using UnityEngine;

public class BossSweepPanel : BasePanel
{
    public UILabel title;
    public UILabel content;

    OkParameters parameters;
    private TweenScale tween;


    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(this.panelName, "bossSweep");
        tween = gameObject.GetComponent<TweenScale>();
    }

    public override void InitUIData()
    {
        tween.PlayForward();
        // When Param is null the parameters field keeps the value from an earlier opening, so the
        // old text is shown again.
        if (Param != null)
        {
            parameters = (OkParameters)Param;
        }
        if (parameters != null)
        {
            title.text = parameters.title;
            content.text = parameters.content;
        }
    }

    public override void DestroyUIData()
    {
        tween.ResetToBeginning();
    } 
}
