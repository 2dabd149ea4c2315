/*
 * Builds the hero screen, which has two tabs: a backpack-and-compose grid and a team lineup
 * editor. InitUIData subscribes to database and network events and DestroyUIData removes the same
 * handlers. SetData rebuilds the grid from the fellow definitions, the player's backup list and
 * the piece goods. InitTeamPanel fills the slots of the team type held in teamtype. ReceiveMessage
 * answers server replies by rebuilding the grid, the lineup or both. teamtype is kept between
 * openings and always indexes buttonList as (int)teamtype - 1, so the button order must follow the
 * enum values starting at 1.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;
using proto;
using client;

//英雄主panel
public class HeroPanel : BasePanel
{
    private List<pb_fellow_info> info;
    #region Variable

    public NGUIGridPopulator Populator;
    public NGUIGridPopulator Populator2;
    public HeroTeambutton top;
    public HeroTeambutton[] buttonList;
    public UITable buttonTabel;
    public UILabel count;

    public GameObject teamMark;

    //英雄背包提示
    public GameObject mark;
    public UIToggle toggle1;
    public UIToggle toggle2;

    /// <summary>
    /// Zero until the panel is first shown; InitUIData then sets it to pve, and every later tab
    /// click replaces it.
    /// </summary>
    private FellowTeamType teamtype;

    #endregion Variable
    /// <summary>
    /// The pooled grid rows; only the first currentCount entries hold live data, and the rest are
    /// hidden for reuse.
    /// </summary>
    private List<HeroTeamObject> currentTeams;

    private bool isShow;

    /// <summary>
    /// 检查英雄界面装备可以变动
    /// </summary>
    private bool isFellowEquipCanChange;

    /// <summary>
    /// 最后一个是不是空位可以添加英雄
    /// </summary>
    private bool isTeamCanAddFellow;
    #region New

    public UITable tabel;
    private GameObject obj;
    private List<HeroPrefab> heroItems;
    private int currentCount;
    private bool canComposeFellow;

    #endregion New
    /// <summary>
    /// Registers the panel with the panel manager as part of the "main" mutex group, with
    /// HeroInfoPanel as a related panel. Also creates the pools and loads the row prefab that
    /// AddItem instantiates.
    /// </summary>
    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(panelName, "main");
        io.panelManager.SetRelatedPanels(panelName, new string[] { "HeroInfoPanel" });
        currentTeams = new List<HeroTeamObject>();
        heroItems = new List<HeroPrefab>();
        obj = Resources.Load("Prefabs/HeroPrefab")as GameObject;
    }

    public override void InitUIData()
    {
        // A non-null Param opens on the second toggle, otherwise the first.
        if (Param != null)
        {
            toggle2.value = true;
        }
        else
        {
            toggle1.value = true;
        }
        io.dbManager.CheckComposeHero += CheckIsComposeHero;
        io.dbManager.CheckFellowEquip += CheckFellowEquipChange;
        io.dbManager.CheckFellowTeamEmpty += CheckTeamCanAddFellow;
        io.networkManager.OnReceiveMessage += ReceiveMessage;
        // Only the first showing picks the pve tab and plays its tween; later showings keep the
        // tab last chosen.
        if (teamtype == 0)
        {
            teamtype = FellowTeamType.pve;
            InitDefault();
        }
        if (io.panelManager.IsPanelShown("HeroInfoPanel"))
        {
            io.panelManager.HidePanel("HeroInfoPanel");
        }
        // Runs after the handlers are attached and teamMark is reset, so the mark state comes only
        // from CheckFellowState and the events that follow it.
        SetData();
        teamMark.SetActive(false);
        InitButtonList();
        io.dbManager.CheckFellowState();
    }

    /// <summary>
    /// Detaches exactly the four handlers that InitUIData attached, so repeated show/hide cycles do
    /// not stack duplicate subscriptions.
    /// </summary>
    public override void DestroyUIData()
    {
        io.networkManager.OnReceiveMessage -= ReceiveMessage;
        io.dbManager.CheckComposeHero -= CheckIsComposeHero;
        io.dbManager.CheckFellowEquip -= CheckFellowEquipChange;
        io.dbManager.CheckFellowTeamEmpty -= CheckTeamCanAddFellow;
    }

    /// <summary>
    /// Definitions the player does not own yet, i.e. candidates for composing from pieces.
    /// </summary>
    private List<FellowInfo> makeList = new List<FellowInfo>(); //合成
    private List<HeroMakeInfo> makeInfoList = new List<HeroMakeInfo>();
    /// <summary>
    /// Owned fellows, sorted in descending order by InitList.
    /// </summary>
    private List<pb_fellow_info> backList = new List<pb_fellow_info>(); //背包
    /// <summary>
    /// Flattens the data into rows of three for the grid. It adds backpack rows (type 1), then one
    /// header row (type 2) if anything is composable, then compose rows (type 3). Short rows are
    /// padded with empty entries. Example: 7 owned fellows give len 9, so three rows, and the last
    /// row holds 1 fellow plus 2 blanks.
    /// </summary>
    public void SetData()
    {
        InitList();
        int len = backList.Count % 3 == 0 ? backList.Count : backList.Count + 3 - backList.Count % 3;
        int index = 0;
        List<NewHeroInfo> myList = new List<NewHeroInfo>();
        NewHeroInfo newInfo = new NewHeroInfo();
        for (int i = 0; i < len; i++)
        {
            if (index == 0)
            {
                newInfo = new NewHeroInfo();
                newInfo.type = 1;
            }
            if (backList.Count > i)
            {
                newInfo.backInfo.Add(backList[i]);
            }
            else
            {
                newInfo.backInfo.Add(new pb_fellow_info());
            }
            index++;
            if (index == 3)
            {
                myList.Add(newInfo);
                index = 0;
            }
        }
        // The header row has no list data; it is only added when there is at least one compose
        // candidate.
        if (makeList.Count != 0)
        {
            NewHeroInfo newOne = new NewHeroInfo();
            newOne.type = 2;
            myList.Add(newOne);
        }

        int lens = makeList.Count % 3 == 0 ? makeList.Count : makeList.Count + 3 - makeList.Count % 3;
        int indexs = 0;
        NewHeroInfo newInfos = new NewHeroInfo();
        foreach (FellowInfo make in makeList)
        {
            HeroMakeInfo info = new HeroMakeInfo();
            // Total pieces held, summed over every goods stack with the required piece id, e.g.
            // stacks of 4 and 3 give 7.
            int count = 0;
            //获取碎片数量
            List<com_pb_goods_info> goodsList = io.dbManager.GetGoodsInfoListByTid(make.need_piece_id);
            if (goodsList.Count > 0)
            {
                foreach (com_pb_goods_info good in goodsList)
                {
                    count += good.num;
                }
            }
            info.pieceNum = count;
            if (count >= make.nedd_piece_num)
            {
                info.isEnough = 1;
            }
            else
            {
                info.isEnough = 0;
            }

            info.baseInfo = make;
            makeInfoList.Add(info);
        }
        if (makeInfoList.Count > 0)
        {
            // Ascending order puts entries that lack enough pieces first, ordered by piece count,
            // and entries with enough pieces last. Reverse then flips this. Example: A enough, B
            // short with 5, C short with 2 sort to C, B, A, and are shown as A, B, C.
            makeInfoList.Sort((x, y) =>
            {
                if (x.isEnough == 0 && x.isEnough == y.isEnough)
                {
                    return x.pieceNum.CompareTo(y.pieceNum);
                }
                return x.isEnough.CompareTo(y.isEnough);
            });
        }

        makeInfoList.Reverse();
        for (int i = 0; i < lens; i++)
        {
            if (indexs == 0)
            {
                newInfos = new NewHeroInfo();
                newInfos.type = 3;
            }
            // makeInfoList was filled with one entry per makeList item, so indexing
            // makeInfoList[i] is bounded by makeList.Count.
            if (makeList.Count > i)
            {
                newInfos.makeInfo.Add(makeInfoList[i]);
            }
            else
            {
                HeroMakeInfo nothing = new HeroMakeInfo();
                nothing.baseInfo = new FellowInfo();
                newInfos.makeInfo.Add(nothing);
            }
            indexs++;
            if (indexs == 3)
            {
                myList.Add(newInfos);
                indexs = 0;
            }
        }
        // Hides every pooled row before refilling, so rows left over from a longer previous list
        // stay hidden.
        ClearData();
        foreach (NewHeroInfo herofab in myList)
        {
            AddItem(herofab);
        }
        // The table is laid out now and again 0.01 seconds later. Invoke finds TableReposition by
        // its name string, so renaming that method silently drops the delayed pass.
        Invoke("TableReposition",0.01f);
        tabel.Reposition();
    }

    void TableReposition()
    {
        tabel.Reposition();
    }
    /// <summary>
    /// Reuses the pooled row at currentCount and only instantiates a new one when the pool is
    /// exhausted. It must follow ClearData, which resets the counter.
    /// </summary>
    void AddItem(NewHeroInfo info)
    {
        if (currentCount >= heroItems.Count)
        {
            GameObject go = NGUITools.AddChild(tabel.gameObject, obj);
            HeroPrefab script = go.GetComponent<HeroPrefab>();
            heroItems.Add(script);
        }
        heroItems[currentCount].SetData(info);
        heroItems[currentCount].gameObject.SetActive(true);
        currentCount++;
    }

    private void ClearData()
    {
        foreach (HeroPrefab herofab in heroItems)
        {
            herofab.gameObject.SetActive(false);
        }
        currentCount = 0;
    }

    /// <summary>
    /// Splits every fellow definition by whether the backup list holds a fellow of that type id.
    /// Owned ones go to backList as the player's instance, the rest go to makeList. It also resets
    /// the compose lists and the compose flag.
    /// </summary>
    public void InitList()
    {
        makeList.Clear();
        backList.Clear();
        makeInfoList.Clear();
        canComposeFellow = false;
        List<FellowInfo> fellowList = io.dbManager.GetFellowInfoList();
        foreach (FellowInfo fellow in fellowList)
        {
            if (IsInBack(fellow.id) == null)
            {
                makeList.Add(fellow);
            }
            else
            {
                backList.Add(IsInBack(fellow.id));
            }
        }

        //排序
        backList.Sort(Utils.CompareFellowByTeamsBattleColorTypeLevel);
        backList.Reverse();
    }

    /// <summary>
    /// Linear scan of the cached backup list reply; returns the first fellow whose type_id matches,
    /// or null when none does.
    /// </summary>
    public pb_fellow_info IsInBack(int tid)
    {
        get_backup_list_reply reply = io.dbManager.FellowBackupListReply;
        foreach (pb_fellow_info fellow in reply.fellows)
        {
            if (fellow.type_id == tid)
            {
                return fellow;
            }
        }
        return null;
    }

    #region TeamMessage

    //更新每一个阵容页的面板
    private void InitTeamPanel(List<HeroTeamObject> teams)
    {
        // Hides every slot first, so slots are left blank when the team reply is missing.
        ClearData(teams);
        fellow_team_reply reply = io.dbManager.GetFellowTeamList(teamtype);
        if (reply == null)
        {
            return;
        }

        List<pb_team_fellow_info> fellowList = reply.team_fellows;
        fellowList.Sort(Utils.CompareHeroTeamIndex);
        // Slots below this count are unlocked. Those beyond a filled fellow show the "empty" cover
        // with a clickable collider, and locked slots show the unlock level for slot i + 1 with
        // the collider off.
        int count = io.dbManager.GetUnlockFellowCount(); 
        for (int i = 0; i < teams.Count; i++)
        {
            if (count > i)
            {
                if (fellowList.Count > i)
                {
                    pb_fellow_info fellow = io.dbManager.GetFellowInfoById(fellowList[i].fellow_id);
                    FellowInfo fellowInfo = io.dbManager.GetFellowInfo(fellow.type_id);
                    // Starts from the definition's default skill ids, then each learned skill
                    // overwrites its 1-based position, e.g. a skill with index 2 replaces
                    // skillTids[1].
                    List<int> skillTids = new List<int>(fellowInfo.skillIDs.ToArray());
                    foreach (pb_fellow_skill_info skill in fellow.skills)
                    {
                        skillTids[skill.index - 1] = skill.skill_tid;
                    }
                    HeroInfo heroinfo = new HeroInfo();
                    heroinfo.icon = fellowInfo.icon;
                    heroinfo.color = fellow.color;
                    heroinfo.name = fellowInfo.name;
                    heroinfo.carrer = fellow.career;
                    heroinfo.hp = fellow.hp;
                    heroinfo.mp = fellow.mp;
                    heroinfo.battlePower = fellow.fight_force;
                    heroinfo.star = fellow.star;
                    heroinfo.level = fellow.level;
                    heroinfo.minDamage = fellow.min_damage;
                    heroinfo.maxDamage = fellow.max_damage;
                    heroinfo.skillInfos = skillTids;
                    heroinfo.id = fellow.id;
                    heroinfo.index = fellowList[i].team_index;
                    heroinfo.callback = ClickMoveBtnCallBack;
                    heroinfo.heroInfo = fellow;
                    teams[i].herofab.SetData(heroinfo);
                    teams[i].SetState(teamtype);
                    teams[i].herofab.gameObject.SetActive(true);
                }
                else
                {
                    teams[i].closeDes.text = io.dbManager.GetText(100113);
                    teams[i].close.SetActive(true);
                    teams[i].close.collider.enabled = true;
                }
            }
            else
            {
                teams[i].closeDes.text = string.Format(io.dbManager.GetText(100121), io.dbManager.GetFellowUnlockLeve(i + 1));
                teams[i].close.SetActive(true);
                teams[i].close.collider.enabled = false;
            }
        }
    }

    /// <summary>
    /// Each button's GameObject name is parsed as its team type number; a button whose name does
    /// not parse is left untouched. Every button receives the currently selected teamtype so it can
    /// show whether it is the active tab.
    /// </summary>
    private void InitButtonList()
    {
        for (int i = 0; i < buttonList.Length; i++)
        {
            int type;
            if (Utils.StringToInt(buttonList[i].transform.name, out type))
            {
                HeroTeambutton.HeroTeambuttonData buttonData;
                buttonData = new HeroTeambutton.HeroTeambuttonData();
                buttonData.name = GetTeamName((FellowTeamType)type);
                buttonData.con = GetOpenCon((FellowTeamType)type);
                buttonData.type = teamtype;
                buttonData.callBack = ClickTeamButton;
                // Only the two later defense teams carry a VIP requirement, read from the game
                // options; all others need none.
                if (type == (int)FellowTeamType.defenseTwo)
                {
                    buttonData.needVip = io.dbManager.GameOptionContainer.defence_team3_vip_level;
                }
                else if (type == (int)FellowTeamType.defenseThree)
                {
                    buttonData.needVip = io.dbManager.GameOptionContainer.defence_team4_vip_level;
                }
                else
                {
                    buttonData.needVip = 0;
                }
                buttonList[i].SetData(buttonData);
            }
        }
    }

    private void InitDefault()
    {
        InitTeamPanel(buttonList[((int)teamtype - 1)].teams);
        buttonList[((int)teamtype - 1)].transform.GetComponent<UIPlayTween>().Play(true);
        buttonTabel.Reposition();
    }

    /// <summary>
    /// Hides both the hero card and the closed-slot cover of every slot.
    /// </summary>
    private void ClearData(List<HeroTeamObject> teams)
    {
        for (int i = 0; i < teams.Count; i++)
        {
            teams[i].herofab.gameObject.SetActive(false);
            teams[i].close.SetActive(false);
        }
    }

    #endregion TeamMessage
    #region Callback

    /// <summary>
    /// 英雄团队移动按钮的回调函数
    /// </summary>
    private void ClickMoveBtnCallBack(HeroListPrefab fab)
    {
        // Sorts the cached team by index, then gives the clicked fellow the index above it and the
        // previous entry the clicked fellow's index. The whole lineup is sent as a change request.
        // The cached reply is changed in place before the server answers.
        fellow_team_reply reply = io.dbManager.GetFellowTeamList(teamtype);
        reply.team_fellows.Sort(Utils.CompareHeroTeamIndex);
        for (int i = 0; i < reply.team_fellows.Count; i++)
        {
            if (reply.team_fellows[i].fellow_id == fab.data.id)
            {
                reply.team_fellows[i].team_index = fab.data.index - 1;
                reply.team_fellows[i - 1].team_index = fab.data.index;
            }
        }
        change_team_request req = new change_team_request();
        foreach (pb_team_fellow_info fellow in reply.team_fellows)
        {
            pb_team_change_info info = new pb_team_change_info();
            info.index = fellow.team_index;
            info.fellow_id = fellow.fellow_id;
            req.team_fellows.Add(info);
        }

        req.team_type = (int)teamtype;
        io.networkManager.Send(Package.fellowTeamChange, io.protoManager.Serialize(req));
    }

    #endregion Callback
    #region ReceiveMessage

    private void ReceiveMessage(Package type)
    {
        switch (type)
        {
            case Package.fellowTeamChange:
                // On success the panel asks again for the current team and the backup list. Their
                // replies then redraw the lineup and the grid through the cases below.
                if (io.dbManager.FellowTeamChangeReply.result == 1)
                {
                    change_team_request req = new change_team_request();
                    req.team_type = (int)teamtype;
                    io.networkManager.Send(Package.fellowTeam, io.protoManager.Serialize(req));
                    io.networkManager.Send(Package.fellowBackupList, null);
                }
                break;
            case Package.makeFellow:
                if (io.dbManager.FellowMakeReply.result == 1)
                {
                    // Shows one success panel per fellow the reply lists as newly made, then
                    // rebuilds the grid.
                    foreach (pb_fellow_info fellow in io.dbManager.FellowMakeReply.new_fellow)
                    {
                        io.panelManager.ShowPanel("HeroSynthesisSuccessPanel", fellow);
                    }
                    SetData();
                }
                break;
            case Package.notifyFellowInfo:
                if (io.dbManager.NotifyFellowInfo.result == 1)
                {
                    SetData();
                    // Team state is rechecked only when the updated fellow belongs to some team.
                    // The lineup is redrawn only when one of those teams is the one on screen.
                    if (io.dbManager.NotifyFellowInfo.fellow_info.teams.Count > 0)
                    {
                        io.dbManager.CheckFellowState();
                        if (io.dbManager.NotifyFellowInfo.fellow_info.teams.Contains((int)teamtype))
                        {
                            InitTeamPanel(buttonList[((int)teamtype - 1)].teams);
                        }
                    }
                }
                break;
            case Package.fellowTeam:
                // Replies for other team types only refresh the marks and the grid, not the
                // visible lineup.
                if (io.dbManager.FellowTeamReply.team_type == (int)teamtype)
                {
                    InitTeamPanel(buttonList[((int)teamtype - 1)].teams);
                }
                io.dbManager.CheckFellowState();
                SetData();
                break;
            case Package.fellowBackupList://刷新英雄背包列表
            case Package.fellowFeed:
            case Package.fellowColor:
            case Package.fellowStar:
            case Package.equipGoods:
            case Package.skillUpgrade:
                SetData();
                InitTeamPanel(buttonList[((int)teamtype - 1)].teams);
                break;
        }
    }

    // 请求对应阵容的英雄列表
    private void GetTeamMsg(FellowTeamType type)
    {
        // Reuses the change_team_request message with only team_type set as the query for one
        // team's lineup.
        change_team_request request = new change_team_request();
        request.team_type = (int)type;
        io.networkManager.Send(Package.fellowTeam, io.protoManager.Serialize(request));
    }
    #endregion ReceiveMessage

    /// <summary>
    /// Opens the take-field panel for the team type currently shown.
    /// </summary>
    public void ClosedPrefab()
    {
        io.panelManager.ShowPanel("HeroTakeFieldPanel", teamtype);
    }

    #region TAB
    /// <summary>
    /// Maps each team type to its localized tab title; any other value gives an empty string.
    /// </summary>
    private string GetTeamName(FellowTeamType type)
    {
        DBManager db = io.dbManager;
        switch (type)
        {
            case FellowTeamType.pve:
                return db.GetText(100115);
            case FellowTeamType.attack:
                return db.GetText(100116);
            case FellowTeamType.defenseOne:
                return db.GetText(100117);
            case FellowTeamType.defenseTwo:
                return db.GetText(100118);
            case FellowTeamType.defenseThree:
                return db.GetText(100119);
            default:
                return String.Empty;
        }
    }

    /// <summary>
    /// Only the two VIP-gated defense teams get a condition line: the localized format text with a
    /// green colour prefix, filled with the required VIP level.
    /// </summary>
    private string GetOpenCon(FellowTeamType type)
    {
        switch (type)
        {
            case FellowTeamType.defenseTwo:
                return string.Format(Colour.green + io.dbManager.GetText(100114), io.dbManager.GameOptionContainer.defence_team3_vip_level);
            case FellowTeamType.defenseThree:
                return string.Format(Colour.green + io.dbManager.GetText(100114), io.dbManager.GameOptionContainer.defence_team4_vip_level);
            default:
                return String.Empty;
        }
    }

    /// <summary>
    /// The previous tab is collapsed and made clickable using the old teamtype before it is
    /// replaced. Then the new lineup is drawn, the new tab's collider is disabled and all buttons
    /// get the new selection.
    /// </summary>
    private void ClickTeamButton(FellowTeamType type, List<HeroTeamObject> teams)
    {
        buttonList[((int)teamtype - 1)].transform.GetComponent<UIPlayTween>().Play(false);
        buttonList[((int)teamtype - 1)].transform.collider.enabled = true;
        teamtype = type;
        InitTeamPanel(teams);
        CloseCollider();
        InitButtonList();
    }

    /// <summary>
    /// Disables the active tab's collider so clicking the selected tab again does nothing.
    /// </summary>
    public void CloseCollider()
    {
        buttonList[((int)teamtype - 1)].transform.collider.enabled = false;
    }
    #endregion TAB

    /// <summary>
    /// 是否有英雄可以合成
    /// </summary>
    public void CheckIsComposeHero(bool flag)
    {
        canComposeFellow = flag;
        RefreshListMark();
    }

    /// <summary>
    /// Handler for the database's equip-change check. It shares the list mark with the compose
    /// flag.
    /// </summary>
    public void CheckFellowEquipChange(bool flag)
    {
        isFellowEquipCanChange = flag;
        RefreshListMark();
    }

    /// <summary>
    ///检查是否可以将英雄添加到阵容  
    /// </summary>
    public void CheckTeamCanAddFellow(bool flag)
    {
        isTeamCanAddFellow = flag;
        RefreshTeamMark();
    }

    /// <summary>
    /// The team mark follows only the add-to-team flag, then the visible tab rechecks its own
    /// marks.
    /// </summary>
    private void RefreshTeamMark()
    {
        teamMark.SetActive(isTeamCanAddFellow);
        RefreshDetailState();
    }

    /// <summary>
    /// The backpack mark is on while either equipment can change or a hero can be composed.
    /// </summary>
    private void RefreshListMark()
    {
        if (isFellowEquipCanChange || canComposeFellow)
        {
            mark.SetActive(true);
        }
        else
        {
            mark.SetActive(false);
        }
        RefreshDetailState();
    }

    /// <summary>
    /// Matches fellows to slots by their position after sorting by team index. It shows each slot's
    /// new-mark when that fellow's equipment can be changed.
    /// </summary>
    private void RefreshFellowEquipState()
    {
        fellow_team_reply reply = io.dbManager.GetFellowTeamList(teamtype);
        if (reply == null)
        {
            return;
        }

        List<HeroTeamObject> teams = buttonList[((int)teamtype - 1)].teams;
        List<pb_team_fellow_info> fellowList = reply.team_fellows;
        fellowList.Sort(Utils.CompareHeroTeamIndex);
        for (int i = 0; i < fellowList.Count; i++)
        {
            if (io.dbManager.CheckFellowEquipsCanBeChange(io.dbManager.GetFellowInfoById(fellowList[i].fellow_id)))
            {
                teams[i].herofab.newMark.SetActive(true);
            }
            else
            {
                teams[i].herofab.newMark.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Same piece count as in SetData: true when owned pieces reach the required number, e.g. 7
    /// owned against 6 needed.
    /// </summary>
    private bool CheckMark(FellowInfo data)
    {
        int count = 0;
        //获取碎片数量
        List<com_pb_goods_info> goodsList = io.dbManager.GetGoodsInfoListByTid(data.need_piece_id);
        if (goodsList.Count > 0)
        {
            foreach (com_pb_goods_info good in goodsList)
            {
                count += good.num;
            }
        }
        if (count >= data.nedd_piece_num)
        {
            return true;
        }
        return false;
    }

    public void ClickBack()
    {
        io.panelManager.ShowPanel("UIHomePanel", null);
    }

    /// <summary>
    /// Rechecks marks only on whichever child, "HeroList" or "HeroTeam", is active in the
    /// hierarchy; when neither is active nothing happens. The lookup depends on those exact child
    /// names.
    /// </summary>
    private void RefreshDetailState()
    {
        if (transform.FindChild("HeroList").gameObject.activeInHierarchy)
        {
            for (int i = 0; i < currentCount; i++)
            {
                heroItems[i].CheckMark();
            }
        }
        else if (transform.FindChild("HeroTeam").gameObject.activeInHierarchy)
        {
            foreach (HeroTeambutton heroTeambutton in buttonList)
            {
                heroTeambutton.CheckState();
            }
        }
    }

    /// <summary>
    /// UIToggle.current is NGUI's toggle that raised this change; marks are rechecked only when it
    /// turns on, not off.
    /// </summary>
    public void HeroListToogleChange()
    {
        bool isUp = UIToggle.current.value;
        if (isUp)
        {
            for (int i = 0; i < currentCount; i++)
            {
                heroItems[i].CheckMark();
            }
        }

    }

    public void HeroTeamTooglechange()
    {
        bool isUp = UIToggle.current.value;
        if (isUp)
        {
            foreach (HeroTeambutton teamButton in buttonList)
            {
                teamButton.CheckState();
            }
        }
    }
}
