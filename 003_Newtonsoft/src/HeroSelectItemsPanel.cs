/*
 * Lists the fellows that can be picked on this screen and passes the picks on to the upgrade
 * panel. InitUIData takes a selection set and an excluded fellow id from the panel parameter.
 * SetData then filters the backup list and fills the grid. Every item gets the same set instance,
 * so ClickInputButton hands HeroUpgradePanel the same set the items were given.
 */
using System.Collections.Generic;
using UnityEngine;

public class HeroSelectItemsPanel : BasePanel
{
    public NGUIGridPopulator populator;
    public HashSet<int> toggleState;
    private int id;
    private DBManager db;

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        db = io.dbManager;
    }

    public override void InitUIData()
    {
        // With a null Param the set and id keep their earlier values, so an earlier selection can
        // carry over into this showing.
        if (Param != null)
        {
            HeroSelectParam param = (HeroSelectParam)Param;
            toggleState = param.state;
            id = param.id;
        }
        SetData();
    }

    public override void DestroyUIData()
    {

    }
    public void SetData()
    {
        List<IDataHolder> infos = new List<IDataHolder>();

        List<proto.pb_fellow_info> fellows = FilterFellowByTeam();
        for (int i = 0; i < fellows.Count; i++)
        {
            FellowInfo fellowInfo = db.GetFellowInfo(fellows[i].type_id);
            infos.Add(new HeroSelectInfo()
            {
                id = fellows[i].id,
                icon = fellowInfo.icon,
                name = fellowInfo.name,

                color = fellows[i].color,
                star = fellows[i].star,
                level = fellows[i].level,
                toggleState = toggleState,
                callback = new NullParamaterDelegate(CallBack)
            });
        }
        populator.Populate(infos);
    }
    /// <summary>
    /// id和自身的英雄的id
    /// </summary>
    private List<proto.pb_fellow_info> FilterFellowByTeam()
    {
        List<proto.pb_fellow_info> backupFellow = new List<proto.pb_fellow_info>();
        List<proto.pb_fellow_info> heroList = io.dbManager.FellowBackupListReply.fellows;
        foreach (proto.pb_fellow_info heros in heroList)
        {
            // Keeps only fellows that are on no team and are not the excluded one; e.g. ids 5, 7,
            // 9 with 7 on a team and id 9 leaves just 5.
            if (heros.teams.Count == 0 && heros.id != this.id)
            {
                backupFellow.Add(heros);
            }
        }
        return backupFellow;
    }
    private void CallBack()
    {
        populator.Panel.Invalidate(false);
        populator.Refresh();
    }
    public void ClickInputButton()
    {
        io.panelManager.ShowPanel("HeroUpgradePanel", toggleState);
        ClosePanel();
    }
}
