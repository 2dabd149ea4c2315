/*
 * Lets the player choose which backup fellows go into a team of the type given as the panel
 * parameter, and sends that choice to the server. InitUIData creates a fresh selection set, and
 * StartDic fills it with the team's current members. InitTakeFieldPanel then builds one grid item
 * per backup fellow, all sharing that set. ClickPlayButton turns the set into a
 * change_team_request, and the panel closes once the server answers fellowTeamChange with result
 * 1.
 */
using SGF.Attr;
using SGF.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// hero take field panel.
/// </summary>
public class HeroTakeFieldPanel : BasePanel
{
    /// <summary>
    /// 英雄列表面板
    /// </summary>
    public NGUIGridPopulator populator;
    public Transform grid;
    /// <summary>
    /// 英雄列表数组
    /// </summary>
    private List<proto.pb_fellow_info> infoList;
    /// <summary>
    /// 英雄Id
    /// </summary>
    private int heroId;
    /// <summary>
    /// 选中英雄数量
    /// </summary>
    private int selectCount;
    /// <summary>
    /// 获取DBManager的简写；
    /// </summary>
    private DBManager db;
    /// <summary>
    /// 英雄队伍的类型
    /// </summary>
    private FellowTeamType type;
    /// <summary>
    /// 存放HeroTakeInfo的列表
    /// </summary>
    private List<IDataHolder> list;
    /// <summary>
    /// 存储选中的hero
    /// </summary>
    private HashSet<int> toggleState;
    TweenScale tween;

    private void OnGridEvent(NGUIPopulatorBaseItem item)
    {
        
    }

    public override void AppInit(string panelName)
    {
        
        this.panelName = panelName;
        db = io.dbManager;
        tween = gameObject.GetComponent<TweenScale>();
    }

    public override void InitUIData()
    {
        tween.PlayForward();
        // Subscribing here and unsubscribing in DestroyUIData keeps the reply handler attached
        // only while the panel is shown.
        io.networkManager.OnReceiveMessage += RecevieMessage;
        if(Param != null)
        {
            // Param is unboxed as int and then cast, so it must hold a boxed int; a null Param
            // keeps the earlier team type.
            type = (FellowTeamType)(int)Param;
        }
        // Both collections must exist before StartDic and InitTakeFieldPanel run, because those
        // methods clear them and then write to them.
        toggleState = new HashSet<int>();
        list = new List<IDataHolder>();
        StartDic();
        InitTakeFieldPanel(type);
    }

    public override void DestroyUIData()
    {
        tween.ResetToBeginning();
        io.networkManager.OnReceiveMessage -= RecevieMessage;
    }

    /// <summary>
    /// init take field panel
    /// </summary>
    /// <param name="type">type.</param>
    private void InitTakeFieldPanel(FellowTeamType type)
    {
        proto.get_backup_list_reply backReply = io.dbManager.FellowBackupListReply;
        infoList = backReply.fellows;
        list.Clear();

        for (int i = 0; i < infoList.Count; i++)
        {
            FellowInfo fellowInfo = io.dbManager.GetFellowInfo(infoList[i].type_id);
            List<int> skillIds = fellowInfo.skillIDs;
            // Every item holds the same set instance that ClickPlayButton reads, plus a callback
            // that redraws the grid.
            list.Add(new HeroTakeInfo()
            {
                id = infoList[i].id,
                icon = fellowInfo.icon,
                color = infoList[i].color,
                carrer = infoList[i].career,
                battlePower = infoList[i].fight_force.ToString(),
                level = infoList[i].level,
                skillIds = skillIds,
                callback = ClickToggleCallBack,
                toggleState = toggleState
            });
        }
        populator.Populate(list);
    }


    /// <summary>
    /// 开始赋值存储Hero的HashSet
    /// </summary>
    private void StartDic()
    {
        proto.get_backup_list_reply backReply = io.dbManager.FellowBackupListReply;
        infoList = backReply.fellows;
        // Pre-selects fellows already on the team: a team holding ids 3 and 8 with backups 3, 5, 8
        // starts as {3, 8}. Team members missing from the backup list are not added.
        toggleState.Clear();
        for (int i = 0; i < infoList.Count; i++)
        {
            if (GetTeamHeroIds().Contains(infoList[i].id))
            {
                toggleState.Add(infoList[i].id);
            }
        }
    }

    private List<int> GetTeamHeroIds()
    {
        List<int> heroId=new List<int>();
        // Reads the team for the current type field, so type must be set before StartDic runs.
        proto.fellow_team_reply reply = io.dbManager.GetFellowTeamList(type);
        foreach(proto.pb_team_fellow_info fellow in reply.team_fellows)
        {
            heroId.Add(fellow.fellow_id);
        }
       return heroId;
    }
    /// <summary>
    /// recevies the message.
    /// </summary>
    /// <param name="type">Type.</param>
    public void RecevieMessage(Package type)
    {
        switch (type)
        {
            case Package.fellowTeamChange:
                // Only a successful result closes the panel; other results leave it open with the
                // current selection.
                if (db.FellowTeamChangeReply.result == 1)
                {
                    ClosePanel();
                }
                break;
        }
    }

    /// <summary>
    /// 通过队伍类型过滤英雄
    /// </summary>
    private List<proto.pb_fellow_info> FilterFellowByTeam(FellowTeamType type)
    {
        List<int> heroId = new List<int>();
        List<proto.pb_team_fellow_info> team = db.GetFellowTeamList(type).team_fellows;
        List<proto.pb_fellow_info> backupList = new List<proto.pb_fellow_info>();
        List<proto.pb_fellow_info> fellows = io.dbManager.FellowBackupListReply.fellows;
        foreach (proto.pb_team_fellow_info fellow in team)
        {
            heroId.Add(fellow.fellow_id);
        }
        foreach (proto.pb_fellow_info fellow in fellows)
        {
            if (!heroId.Contains(fellow.id))
            {
                backupList.Add(fellow);
            }
        }
        return backupList;
    }
    /// <summary>
    /// click toggle  data need to refresh with select the team
    /// </summary>
    private void ClickToggleCallBack()
    {
        // Marks the grid's panel for redraw and refreshes the items so they are drawn again from
        // their data.
        populator.Panel.Invalidate(false);
        populator.Refresh();
    }
    /// <summary>
    /// click  player serve data
    /// </summary>
    public void ClickPlayButton()
    {
        int index = 1;
        proto.change_team_request request = new proto.change_team_request();
        request.team_type = (int)type;
        // Entries follow infoList order, not selection order: ids 4, 8, 15 with {15, 4} selected
        // send (4, index 1) and (15, index 2).
        foreach (proto.pb_fellow_info hero in infoList)
        {
            if (toggleState.Contains(hero.id))
            {
                proto.pb_team_change_info team = new proto.pb_team_change_info();
                team.fellow_id = hero.id;
                team.index = index;
                request.team_fellows.Add(team);
                index++;
            }
        }
        io.networkManager.Send(Package.fellowTeamChange, io.protoManager.Serialize(request));
    }
}
