
/// <summary>
/// Param of the "OkDialog" and "OkDialogBig" panels and of BossSweepPanel: callBack runs on OK.
/// </summary>
public class OkParameters
{
    public string title;
    public string content;
    public NullParamaterDelegate callBack;
}
