using UnityEngine;

/// <summary>
/// Notice dialog ("OkDialog", and "OkDialogBig" in a larger layout) showing the title and text of
/// its OkParameters; OK closes it and runs the callback, if one was given.
/// </summary>
public class OkDialog : BasePanel
{
    public UILabel title;
    public UILabel content;

    NullParamaterDelegate callBack;

    public override void InitUIData()
    {
        OkParameters parameters = (OkParameters)Param;
        SetText(parameters.title, parameters.content);
        callBack = parameters.callBack;
    }

    protected void SetText(string titleText, string contentText)
    {
        title.text = titleText;
        content.text = contentText;
    }

    /// <summary>
    /// The OK button's click. The dialog closes first, so a callback may show it again.
    /// </summary>
    public virtual void Ok()
    {
        ClosePanel();
        if (callBack != null)
        {
            callBack();
        }
    }
}
