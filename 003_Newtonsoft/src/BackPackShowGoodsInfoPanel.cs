/*
 * Panel registered in the main mutex group; its init and teardown do nothing, and none of its
 * widgets are filled here.
 */
using UnityEngine;

public class BackPackShowGoodsInfoPanel : BasePanel
{
    public UISprite icon;
    public UISprite backcolor;
    public UILabel nameLabel;
    public UILabel count;
    public UILabel goodsinfo;
    public override void AppInit(string panelName)
    {
        this.panelName = panelName;

        io.panelManager.SetPanelMutexType(this.panelName, "main");
    }

    public override void InitUIData()
    {
    }

    public override void DestroyUIData()
    {
    }
}
