using UnityEngine;

/// <summary>
/// Guide notice showing the title and text of the GuideTipsParam it is opened with.
/// </summary>
public class GuideTipsPanel : BasePanel
{
    public UILabel title;
    public UILabel content;

    public override void InitUIData()
    {
        GuideTipsParam param = (GuideTipsParam)Param;
        title.text = param.title;
        content.text = param.content;
    }
}
