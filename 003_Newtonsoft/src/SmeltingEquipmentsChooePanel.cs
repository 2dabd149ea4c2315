/*
 * A panel with no UI data of its own that registers under the "smelting2" mutex group and hides
 * itself through ColsePanel.
 */
using UnityEngine;
using proto;

public class SmeltingEquipmentsChooePanel : BasePanel
{
    public SmeltingEquipmentsChooePanel() { }

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(this.panelName, "smelting2");
    }

    public override void  InitUIData()
    {
       
    }

    public override void  DestroyUIData()
    {
       
    }

    public void ColsePanel()
    {
        io.panelManager.HidePanel(panelName);
    }
     
}
