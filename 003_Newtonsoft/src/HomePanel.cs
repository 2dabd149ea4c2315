/*
 * Drives the main home screen. It fills player labels and the team slot widgets from the shared
 * io.dbManager data, shows or hides red-dot markers for gifts, events, arena, shop, mail, battles,
 * chests and other features, and keeps a ticking server clock. InitUIData runs every check once,
 * asks the server for the time, and subscribes handlers to manager events and static panel close
 * callbacks. DestroyUIData removes exactly those subscriptions, so the two must stay paired.
 * ReceivePack maps each incoming package type to the checks that depend on its data.
 * HomePanelPrefab draws one team slot as a hero, an open empty slot or a locked slot, and routes
 * its click to match.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using UnityEngine;

using proto;


public class HomePanel : BasePanel
{
	public UILabel coin;
	public UILabel gold;
	public UILabel leve;
	public UILabel vipLeve;
	public UILabel roleName;
	public UISprite classType;
	public UISprite headIcon;
	public Transform labelPos;
	public UILabel accountLabel;
	public UILabel time;
	public UILabel Sorce;
	public List<HomePanelPrefab> homepanelPrefabList;
	public UISprite giftMark;
	public UISprite eventMark;
	public GameObject mailNum;
	public GameObject activityMark;
	public GameObject ArenaMark;
	public GameObject shopMark;
	public GameObject playerInfoMark;
	public GameObject helpMark;
	public GameObject BattleMark;
	public GameObject ChestMark;
	public GameObject smeltMark;
	public GameObject LivenessNum;
	public UITable tabel;
	public UISprite recommendName;
	public UISprite recommendIcon;
	public UISprite recommendBack;
	/// <summary>
	/// Panel opened by ClickRecommendButon; it stays at this default until RandomRecommend picks an
	/// event from a non-empty list.
	/// </summary>
	private string recommendCurrentPanel = "UIHomePanel";

    private GameObject bottomButtonsPanel;
    private UnityEngine.Object labelPrefab;
	private GameObject tips;
    /// <summary>
    /// Incremented on every AddTips call, so each tip's data gets a distinct, increasing name.
    /// </summary>
    private int current;

	/// <summary>
	/// Server time of day in seconds, set by UpdateServerTime and advanced by Update. While it is 0
	/// the clock does not tick and shows "00:00".
	/// </summary>
	private int totalTime;
	/// <summary>
	/// Accumulates frame time so the clock advances once per whole second.
	/// </summary>
	private float deltaTime;
	/// <summary>
	/// Compared against 30, 60 and 100 in ChestLiveness to work out how many liveness chests have
	/// been reached.
	/// </summary>
	private int activeDegree;

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(this.panelName, "main");
        labelPrefab = io.LoadPrefab("Prefabs/Home_Label");
        
        this.bottomButtonsPanel = GameObject.FindGameObjectWithTag("BottomButtonsPanel");
        tips = io.LoadPrefab("Prefabs/Tips") as GameObject;

		// Tips are created immediately only when the challenger list and player info are both
		// loaded; otherwise creation is delayed by one second.
		if(io.dbManager.ChallengerListReply == null || io.dbManager.PlayerInfo == null){
			Invoke("LoadTips",1);
		}else{
			LoadTips();
		}
	}
    public override void InitUIData()
    {
		// The request goes out first; the reply arrives in ReceivePack as getServerTime and sets
		// the clock.
		GetServerTime();
        this.UpdateUI();
        this.CheckGift();
        this.CheckEvent();
        this.CheckArena();
		this.CheckShop();
		this.CheckPlayerInfo();
		this.CheckHelp();
        this.CheckSmelt();
        this.CheckBattle();
        this.CheckChest();
        this.CheckUpdateDailyActivity();
		this.CheckMail();
		// Subscriptions are made after the initial checks. Each must be mirrored in DestroyUIData,
		// or long-lived managers and static events keep calling this panel after it is torn down.
		io.protoManager.OnEnterGame += this.UpdateUI;
        io.networkManager.OnReceiveMessage += this.ReceivePack;
        io.battleManager.OnFinishBattle += this.FinishBattle;
		MyinfoPanel.closeCallback += this.CheckPlayerInfo;
		OpinionandHelpPanel.closeCallBack += this.CheckHelp;
        io.dbManager.CheckSmelt += this.CheckSmelt;
        this.RandomRecommend ();
    }

    public override void DestroyUIData()
    {
        io.protoManager.OnEnterGame -= this.UpdateUI;
        io.networkManager.OnReceiveMessage -= this.ReceivePack;
        io.battleManager.OnFinishBattle -= this.FinishBattle;
		MyinfoPanel.closeCallback -= this.CheckPlayerInfo;
		OpinionandHelpPanel.closeCallBack -= this.CheckHelp;
        io.dbManager.CheckSmelt -= this.CheckSmelt;
    }
	/// <summary>
	/// Builds two tips, with indexes 0 and 1. Passing null makes AddTips create a new child object
	/// for each.
	/// </summary>
	private void LoadTips(){
		for(int i = 0; i < 2; i++){
			AddTips(i,null);
		}
	}
	//receive data
    private void ReceivePack(Package packType)
    {
        // Several package types lead to the same check, because each check reads only the cached
        // io.dbManager data and not the package itself.
        switch (packType)
        {
            case Package.playerInfo:
                CheckShop();
                CheckPlayerInfo();
                CheckHelp();
                this.UpdateUI();
				break;
			// The status reply carries a timestamp, so the clock is resynced before the labels are
			// refreshed.
			case Package.playerStatus:
				UpdateServerTime(io.dbManager.PlayerStatusUpdateReply.timestamp);
				this.UpdateUI();
				break;
            case Package.playerLevelup:
            case Package.battleStatic:
                this.UpdateUI();
                break;

            case Package.gpaawardlist:
                this.CheckGift();
                // Only the first award list flips IsShowInitPanle to true; later lists leave it
                // unchanged.
                if (io.dbManager.IsShowInitPanle == false)
                {
                    io.dbManager.IsShowInitPanle = true;
                }
                break;
			case Package.gpaawardnotify:
                CheckGift();
                break;
			case Package.mailList:
				CheckMail();
				break;
			case Package.mailGetAll:
				CheckMail();
				break;
			case Package.dailyActivityFinish:{
				CheckDailyActivity();
			}break;
			case Package.dailyActivity:{
				CheckDailyActivity();
			}break;
			case Package.getgpaaward:
                CheckGift();
                break;
            case Package.getSpecialActivity:
                CheckEvent();
                break;
            case Package.getSpecialactivityAward:
                CheckEvent();
                break;
            case Package.playerFeatureTimes:
                CheckArena();
                break;
			case Package.mailHasNewNotice:
				CheckMail();
				break;
            case Package.getCustomData:
				CheckShop();
				CheckPlayerInfo();
				CheckHelp();
                break;
            case Package.groupBattleInfoReply:
                CheckBattle();
                break;
            case Package.crystalBattleInfoReply:
                CheckBattle();
                break;
			case Package.getServerTime:
				UpdateServerTime(io.dbManager.ServerTime.timestamp);
				break;
			case Package.queryboxinfo:
				DBManager dbManager = io.dbManager;
				// The chest marker turns on only for a successful reply (result 1) that has no
				// free-diamond wait left. For any other result it keeps the false value that
				// CheckChest set.
				if(dbManager.BoxInfoReply.result == 1){
					if(dbManager.BoxInfoReply.free_diamond_seconds == 0){
						ChestMark.SetActive(true);
					}else{
						ChestMark.SetActive(false);
					}
				}
				break;
			case Package.firstRechargeInfo:
				if(io.dbManager.FirstChargeInfo.result == 1){
					CheckEvent();
				}
				break;
			case Package.dailyActivityUpdate:
				// Shows the award count from the notify; a count of 0 or less hides the badge.
				if(io.dbManager.DailyActivityUpdateNotify.awards_num >0){
					LivenessNum.SetActive(true);
					LivenessNum.GetComponent<UILabel>().text = io.dbManager.DailyActivityUpdateNotify.awards_num.ToString();
				}else{
					LivenessNum.SetActive(false);
				}
				break;

        }
    }
    /// <summary>
    /// Copies the player fields into the header labels, then fills the slot widgets from the pve
    /// team. Slots past the team size show "open" when the unlock level for slot i+1 is at or below
    /// the player level, and "close" otherwise. Example: with 2 fellows, 4 slots, player level 10
    /// and unlock levels 8 and 15 for slots 3 and 4, index 2 is open and index 3 is closed.
    /// </summary>
    void UpdateUI()
    {
        DBManager dbManager = io.dbManager;
        com_pb_player_info playerInfo = dbManager.PlayerInfo;
		roleName.text = playerInfo.nick;
		leve.text = playerInfo.level.ToString();
		vipLeve.text = playerInfo.vip.ToString();
		coin.text = playerInfo.coin.ToString();
		gold.text = playerInfo.gold.ToString();
		accountLabel.text = "AccountId: " + dbManager.Account.loginAccountID;
		
		int score = io.dbManager.PlayerInfo.fight_force;
		// The trailing "[-]" is NGUI markup that ends a colour span.
		Sorce.text = score.ToString()+"[-]";

		fellow_team_reply hero = dbManager.GetFellowTeamList(FellowTeamType.pve);
		// With no pve team, the method returns here, and the slots and the career and head sprites
		// keep their previous state.
		if(hero == null)
			return;
        List<pb_team_fellow_info> totalFellow = hero.team_fellows;
		// List.Sort works in place, so the list held by the cached team reply is reordered as
		// well.
		totalFellow.Sort(new Comparison<pb_team_fellow_info>(Utils.CompareHeroTeamIndex));
		
		// init homepanelPrefab
		for (int i = 0; i < this.homepanelPrefabList.Count; i++)
		{
			if (totalFellow.Count > i)
			{
				pb_fellow_info info = dbManager.GetFellowInfoById(totalFellow[i].fellow_id); // fellow id
                FellowInfo type = io.dbManager.GetFellowInfo(info.type_id);
				HomePanelPrefab.HomePanelPrefabData data = new HomePanelPrefab.HomePanelPrefabData();
				data.color = info.color.ToString();
				data.icon = type.icon; //头像
				data.info = info; // fellow 信息
				data.star = info.star;
				this.homepanelPrefabList[i].SetData(data);
			}else{
				if(io.dbManager.GetFellowUnlockLeve(i+1) <= io.dbManager.PlayerInfo.level){
					HomePanelPrefab.HomePanelPrefabData preData = new HomePanelPrefab.HomePanelPrefabData();
					preData.icon = "open";
					this.homepanelPrefabList[i].SetData(preData);
				}else{
					HomePanelPrefab.HomePanelPrefabData preData = new HomePanelPrefab.HomePanelPrefabData();
					preData.icon = "close";
					this.homepanelPrefabList[i].SetData(preData);
				}
			}
		}
		
		// Sprite names are built from the numbers, e.g. career 2 and sex 1 give "career2" and
		// "career121".
		classType.spriteName = "career" + playerInfo.career;
		headIcon.spriteName = "career1" + playerInfo.career + playerInfo.sex;
		headIcon.MakePixelPerfect();
		
	}
	private void FinishBattle(bool isWin)
    {
		// Floating reward labels appear only while this panel is shown and at least one battle
		// info exists; only the first entry is used.
		if(io.panelManager.IsPanelShown(this.panelName) == false)
			return;
		
		List<pb_battle_info> pb_Battle_Info_list = io.dbManager.BattleReplay.battle_infos;
		if(pb_Battle_Info_list.Count <=0)
			return;
		DBManager dbM = io.dbManager;
		// The exp label appears first and the coin label one second later, through ShowLabel.
		StartCoroutine(ShowLabel(dbM.GetText(255) +"+"+ pb_Battle_Info_list[0].exp, dbM.GetText(256)+"+"+pb_Battle_Info_list[0].coin));
	}

	//--------------------server time--------------

	private void GetServerTime(){
		io.networkManager.Send(Package.getServerTime, null);
	}
	private void UpdateServerTime(string input){
		// Expects "H:M:S". For example, "13:05:09" becomes 13*3600 + 5*60 + 9 = 47109. Fewer than
		// three parts or a non-numeric part throws.
		string[] temp = input.Split(':');
		totalTime = int.Parse(temp[0])*3600 + int.Parse(temp[1])*60 + int.Parse(temp[2]);
	}
	void Update () {
		// Subtracting one second instead of zeroing keeps the leftover fraction, so the ticks do
		// not drift. The text is rewritten on every tick.
		if((deltaTime += Time.deltaTime) > 1){
			deltaTime--;
			if(totalTime != 0){
				totalTime = totalTime+1;
			}
			time.text = "[b]"+SecToTime(totalTime)+"[-]";
		}
	}
	/// <summary>
	/// Under 3600 seconds the result is MM:SS, otherwise HH:MM:SS. Hours above 99 are capped to
	/// "99:59:59", and non-positive input gives "00:00". Example: 47109 gives minute 785, hour 13,
	/// minute 5 and second 9, so "13:05:09"; 125 gives "02:05".
	/// </summary>
	public string SecToTime(int time) 
	{ 
		string timeStr = null; 
		int hour = 0; 
		int minute = 0; 
		int second = 0; 
		if (time <= 0) return "00:00"; 
		minute = time/60; 
		if (minute < 60) { 
			second = time%60; 
			timeStr = UnitFormat(minute) + ":" + UnitFormat(second); 
		} 
		else 
		{ 
			hour = minute/60; 
			if (hour > 99) 
				return "99:59:59";
			minute = minute%60; 
			second = time - hour*3600 - minute*60; 
			timeStr = UnitFormat(hour) + ":" + UnitFormat(minute) + ":" + UnitFormat(second); 
		} 
		return timeStr; 
	} 
	/// <summary>
	/// Pads 0 to 9 to two digits; negative values and values of 10 or more are returned unchanged.
	/// </summary>
	public string UnitFormat(int i){
		string retStr = null;
		if(i >= 0 && i < 10) 
			retStr = "0" + Convert.ToString(i);
		else 
			retStr = "" + Convert.ToString(i);
		return retStr; 
	} 
    IEnumerator ShowLabel(string exp, string coin)
    {
        this.InstantiateLabel(exp);
        yield return new WaitForSeconds(1);
        this.InstantiateLabel(coin);
	}
	private GameObject InstantiateLabel(string text){
		GameObject obj = Instantiate(labelPrefab) as GameObject;
		Transform t = obj.transform;
		// Assigning parent keeps the world scale, so localScale is reset to one afterwards. The x
		// offset is random within ±30 so that successive labels do not stack exactly.
		t.parent = this.labelPos;
		t.localPosition = new Vector3(UnityEngine.Random.Range(-30f, 30f), 0, 0);
		t.localScale = Vector3.one;
		UILabel label = obj.GetComponent<UILabel>();
		if(label != null){
			label.text = text;
		}
		return obj;
    	
	}
    public void ClickArean()
    {
        io.panelManager.ShowPanel("ArenaListPanel", null);
    }
    public void ClickFellow()
    {
		if(io.dbManager.IsFellowOpen){
       		io.panelManager.ShowPanel("HeroSearchPanel", null);
		}else{
			// The locked message is text 13024, formatted with the unlock level of the first
			// fellow slot.
			io.Tips(string.Format(io.dbManager.GetText(13024), io.dbManager.GetFellowUnlockLeve(1)));
		}
    }
	public void ClickBattleList(){
		io.panelManager.ShowPanel("GroupBattleListPanel", null);
	}
    public void ClickUnion()
    {
		DBManager db = io.dbManager;
		if(db.IsUnionOpen()){
        	io.panelManager.ShowPanel("UnionPanel", null);
		}else{
			io.Tips(string.Format(db.GetText(13024), db.GameOptionContainer.build_level_limit));
		}
    }
    /// <summary>
    /// The battle marker is on if either the group battle or the crystal battle qualifies. The
    /// crystal check is not gated by IsGroupBattleOpen. When a reply's result is 1, its info list
    /// must hold at least one entry, because info[0] is read.
    /// </summary>
    private void CheckBattle()
    {
        DBManager dbManager = io.dbManager;
        GameOptions go = dbManager.GameOptionContainer;
        bool isOpen = false;
        if (dbManager.IsGroupBattleOpen())
        {
            if (dbManager.GroupBattleInfoReply.result == 1
                && dbManager.GroupBattleInfoReply.info[0].state == 1
                && dbManager.GroupBattleInfoReply.role_state == 1)
            {
                isOpen = true;
            }
        }
        if (dbManager.CrystalBattleInfoReply.result == 1
            && dbManager.CrystalBattleInfoReply.info[0].state == 1
            && dbManager.CrystalBattleInfoReply.role_state == 1
            && dbManager.PlayerInfo.level >= go.guild_battle_crystal_level_limit
            && dbManager.PlayerInfo.guild_id > 0)
        {
            isOpen = true;
        }
        BattleMark.SetActive(isOpen);
    }
	/// <summary>
	/// Clears the chest marker, then asks for box info only at or above the notify start level. The
	/// reply in ReceivePack decides whether the marker comes back on.
	/// </summary>
	private void CheckChest(){
		ChestMark.SetActive(false);
		DBManager dbManager = io.dbManager;
		if(dbManager.PlayerInfo.level >= dbManager.GameOptionContainer.buy_box_notify_start_level){
			io.networkManager.Send(Package.queryboxinfo, null);
		}
	}
	/// <summary>
	/// Chests reached are 1 at 30 or more, 2 at 60 or more, and 3 only at exactly 100, minus the
	/// finished awards. Example: activeDegree 65 with one finished award shows 1.
	/// </summary>
	private void ChestLiveness(){
		
		DBManager dbManager = io.dbManager;
		int value = 0;
		int Total = 0;
		int count = 0;
		foreach(int id in dbManager.DailyActivityListReply.finished_award_list){
			count++;
		}
		if(activeDegree >= 30){
			value = 1;
		}
		if(activeDegree >= 60){
			value = 2;
		}
		if(activeDegree == 100){
			value=3;
		}
		Total = value - count;
		if(Total == 0){
			LivenessNum.SetActive(false);
		}else{
			LivenessNum.SetActive(true);
			LivenessNum.GetComponent<UILabel>().text = Total.ToString();
		}
	}
    public void CheckGift()
    {
        giftMark.gameObject.SetActive(false);
		// Any award with state 1 shows the marker and returns early. Otherwise the marker depends
		// only on whether the notify result is 1.
		foreach(pb_gpa_info gpainfo in io.dbManager.GpaAwardListReply.gpa_infos){
			// check gpa state  unreceive
			if(gpainfo.state == 1){
				giftMark.gameObject.SetActive(true);
				return;
			}
		}
		
        if (io.dbManager.GpaAwardNotify.result == 1)
        {
            giftMark.gameObject.SetActive(true);
        }else{
            giftMark.gameObject.SetActive(false);
        }
    }

	public void CheckMail(){
		int mailCount = 0;
		// Counts only mails that carry goods. While no mail list has arrived, the badge is left
		// untouched.
		if(io.dbManager.MailListReply != null){
			foreach(pb_mail_one pb in io.dbManager.MailListReply.mail_list){
				if(pb.mail_goods.Count > 0){
					mailCount++;
				}
			}
			if(mailCount == 0)
				mailNum.SetActive(false);
			else{
				mailNum.SetActive(true);
				mailNum.GetComponent<UILabel>().text = mailCount.ToString();
			}
		}
	}
	/// <summary>
	/// LivenessNum is also written by the dailyActivityUpdate case and by ChestLiveness, so
	/// whichever runs last decides what it shows.
	/// </summary>
	public void CheckDailyActivity(){
		int m_DailyActivityCount = 0;
		foreach(pb_daily_activity activity in io.dbManager.DailyActivityListReply.daily_activity_list){
			if(activity.state == 1){
				m_DailyActivityCount++;
			} 
		}
		if(m_DailyActivityCount>0){
			LivenessNum.SetActive(true);
			LivenessNum.GetComponent<UILabel>().text = m_DailyActivityCount.ToString();
		}else{
			LivenessNum.SetActive(false);
		}
	}
	public void CheckUpdateDailyActivity(){
		// When the flag is 1, a fresh list is requested, and its reply reaches CheckDailyActivity
		// through ReceivePack. Otherwise the cached list is counted at once.
		if(io.dbManager.DailyActivityFlag == 1){
			io.networkManager.Send(Package.dailyActivity,null);
		}else{
			CheckDailyActivity();
		}
	}

    public void CheckEvent()
    {
        activityMark.SetActive(false);

		// && binds tighter than ||. The marker shows when the first-charge state is 1, or when
		// both the panel active flag and the first-charge state are 0. After that, any activity
		// cell with state 1 also shows it.
		if(io.dbManager.PanelState.active ==0 && io.dbManager.FirstChargeInfo.state == 0 || io.dbManager.FirstChargeInfo.state==1){
			activityMark.SetActive(true);
		}
		foreach(pb_activity_info pb in io.dbManager.GameActivityListReply.activities){
			foreach(pb_activity_cell_info info in pb.activities) {
				if(info.state == 1){
					activityMark.SetActive(true);
					return;
				}
			}
        }
    }

    public void CheckArena()
    {

        int playerCanArenaTimes = io.dbManager.GetFunctionUsedTimes(FunctionsType.arenaCanUseTimes);

        // Needs both a positive count from GetFunctionUsedTimes and an open arena.
        if (playerCanArenaTimes > 0 && io.dbManager.IsArenaOpen())
        {
            ArenaMark.SetActive(true);
        }
        else
        {
            ArenaMark.SetActive(false);
        }
    }
	public void CheckShop()
	{
		shopMark.SetActive(false);
		// The shop, player info and help markers follow the same rule: shown at level 4 or higher
		// while their login state flag is 0.
		if(io.dbManager.LoginState.shopState == 0 && io.dbManager.PlayerInfo.level >=4){
			shopMark.SetActive(true);
		}
	}
	public void CheckPlayerInfo()
	{
		playerInfoMark.SetActive(false);
		if(io.dbManager.LoginState.playerInfoState == 0 && io.dbManager.PlayerInfo.level >=4){
			playerInfoMark.SetActive(true);
		}
	}
	public void CheckHelp()
	{
		helpMark.SetActive(false);
		if(io.dbManager.LoginState.helpState == 0 && io.dbManager.PlayerInfo.level >=4){
			helpMark.SetActive(true);
		}
	}
    public void CheckSmelt()
    {
        smeltMark.SetActive(false);
        // Shown once the ordinary equipment count reaches 20.
        if (io.dbManager.GetOrdEquipmentCount() >= 20)
        {
            smeltMark.SetActive(true);
        }
    }
	public void HelpButtonCallBack()
	{
		OpinionandHelpPanelParam param = new OpinionandHelpPanelParam();
		param.HelpId = io.dbManager.GetText(50028);
		param.title = io.dbManager.GetText(13094);
		io.panelManager.ShowPanel("OpinionandHelpPanel", param);
	}
	public void ClickNoticeButton(){
		OpinionandHelpPanelParam param = new OpinionandHelpPanelParam();
		// Reads the first news entry, so News must hold at least one item. After the panel opens,
		// the help open state is recorded.
		param.HelpId = io.dbManager.News[0].notice;

		param.title = io.dbManager.GetText(541);//游戏公告
		io.panelManager.ShowPanel("OpinionandHelpPanel", param);
		io.dbManager.SetLoginOpenState(FirstOpenType.help);
	}

	public void CLickCoinButton(){
		io.panelManager.ShowPanel("MarketPanel", "coinToogle");
	}

	public void ClickChatButton(){
		// BattlePanel is opened before ChatPanel.
		io.panelManager.ShowPanel("BattlePanel", null);
		io.panelManager.ShowPanel("ChatPanel", null);
	}


	/// <summary>
	/// With a null move, a new tip is added under the table. Otherwise the given DirectionMove is
	/// reused with fresh data. AddTips is passed as the callback, so a tip can hand itself back to
	/// be refilled.
	/// </summary>
	public void AddTips(int index, DirectionMove move){
		// Does nothing when no table is assigned.
		if(tabel == null )
			return;

		DirectionMove direction = move;
		if(move == null){
			GameObject obj = NGUITools.AddChild(tabel.gameObject, tips);
			direction= obj.GetComponent<DirectionMove>();
		}

		DirectionMove.DirectionMoveData data = new DirectionMove.DirectionMoveData();
		data.name = current++;
		data.idx = index;
		data.callback = AddTips;

		direction.SetData(data);

		Invoke("Repostion",0f);
	}

    public void Repostion()
    {
        tabel.Reposition();
    }


    /// <summary>
    /// Picks one recommend event uniformly at random and builds its sprite names from pic, e.g. pic
    /// "x" gives "xIcon" and "xName". The back width is set from the name width only after
    /// MakePixelPerfect has resized it, plus 50.
    /// </summary>
    public void RandomRecommend()
    {
        List<RecommonEvents> recommendEvents = io.dbManager.RecommonEventList;
        if (recommendEvents.Count == 0)
        {
            return;
        }
        System.Random rdm = new System.Random();
        int index = rdm.Next(0, recommendEvents.Count);
        recommendIcon.spriteName = recommendEvents[index].pic + "Icon";
        recommendName.spriteName = recommendEvents[index].pic + "Name";
        recommendName.MakePixelPerfect();
        recommendCurrentPanel = recommendEvents[index].panel;
        recommendBack.width = recommendName.width + 50;
    }

    public void ClickRecommendButon()
    {
        io.panelManager.ShowPanel(recommendCurrentPanel, null);
    }

}

public class HomePanelPrefab : MonoBehaviour
{
    public UISprite icon;
    public UIButton color;
    public int star;
    public UISprite[] starArray;
    public GameObject mark;

    private HomePanelPrefabData data;

    /// <summary>
    /// The icon values "open" and "close" mark empty slots: both show the same placeholder sprite,
    /// and only "close" shows the lock mark. For a hero, star must not exceed starArray.Length.
    /// </summary>
    public void SetData(HomePanelPrefabData data)
    {
        this.data = data;
        if (data.icon == "open")
        {
			mark.SetActive(false);
            this.icon.spriteName = "heibaitouxiang";
        }
        else if (data.icon == "close")
        {
			mark.SetActive(true);
            this.icon.spriteName = "heibaitouxiang";
        }
        else
        {
            this.icon.spriteName = data.icon;
			if(data.color == string.Empty){
				this.color.normalSprite = "color1";
			}
			// The button sprite comes from the fellow colour number, e.g. color "3" gives
			// "color3".
			this.color.normalSprite = "color" + data.color;

        	// The first star entries are set to the gold sprite and the rest to the grey one. For
        	// example, 5 slots and 3 stars give indexes 0 to 2 gold and 3 to 4 grey.
        	int tempStar = data.star;
			//以下为星星计算
			for(int starnum = 0; starnum < tempStar; starnum++){
				starArray[starnum].spriteName = "xingxing huang@sprite";
			}
			if(starArray.Length - tempStar != 0){
				for(int emptystarnum = starArray.Length; emptystarnum > tempStar; emptystarnum--){
					starArray[emptystarnum-1].spriteName = "xingxing huang di hui@sprite";
				}
			}
			mark.SetActive(false);
        }
        
    }

    /// <summary>
    /// A locked slot ignores the click, and an open slot opens HeroPanel with 0. Any other slot
    /// opens HeroInfoPanel with its fellow info.
    /// </summary>
    public void ClickItem()
    {
        if (data.icon == "close")
        {
            return;
        }
        if (data.icon == "open")
        {
            // to hero buy new hero panel 
            io.panelManager.ShowPanel("HeroPanel", 0); 
            return; 
        }
        io.panelManager.ShowPanel("HeroInfoPanel", data.info);
    }

	/// <summary>
	/// Data for open and locked slots sets only icon, leaving color null, star 0 and info null.
	/// </summary>
	public struct HomePanelPrefabData
	{
		public string color;
		public string icon;
		public int star;
		public pb_fellow_info info;
	}
}
