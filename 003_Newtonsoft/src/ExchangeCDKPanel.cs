/*
 * Panel that only records its name and registers a mutex type; its data init and teardown do
 * nothing.
 */
using UnityEngine;
using proto;

public class ExchangeCDKPanel : BasePanel
{
    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(this.panelName, " ExchangeCDKPanel2");
    }

    public override void InitUIData()
    {
    }

    public override void DestroyUIData()
    {
    }


}
