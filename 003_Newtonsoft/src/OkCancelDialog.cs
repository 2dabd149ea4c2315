using UnityEngine;

/// <summary>
/// Question dialog ("OkCancelDialog"): the OK dialog with a Cancel button, showing the title and
/// text of its OkCancelParameters; OK and Cancel close it and hand the callback true or false (a
/// plain notice may give no callback).
/// </summary>
public class OkCancelDialog : OkDialog
{
    OneParamaterDelegate<bool> callBack;

    public override void InitUIData()
    {
        OkCancelParameters parameters = (OkCancelParameters)Param;
        SetText(parameters.title, parameters.content);
        callBack = parameters.callBack;
    }

    public override void Ok()
    {
        Answer(true);
    }

    /// <summary>
    /// The Cancel button's click.
    /// </summary>
    public void Cancel()
    {
        Answer(false);
    }

    // The dialog closes first, so a callback may show it again.
    void Answer(bool isOk)
    {
        ClosePanel();
        if (callBack != null)
        {
            callBack(isOk);
        }
    }
}
