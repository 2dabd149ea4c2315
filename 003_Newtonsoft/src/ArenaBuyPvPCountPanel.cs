/*
 * Panel for buying more arena PvP attempts; on init it only registers itself under the arena mutex
 * group, and on close it hides itself.
 */
using proto;
using UnityEngine;

// 竞技购买次数
public class ArenaBuyPvPCountPanel : BasePanel {

    #region Method
    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(this.panelName, "arena");
    }

    public override void InitUIData()
    {
    }

    public override void DestroyUIData()
    {
        
    }

    /// <summary>
    /// 关闭面板
    /// </summary>

    public void ColsePanel()
    {
        io.panelManager.HidePanel(panelName);
    }
    #endregion
}
