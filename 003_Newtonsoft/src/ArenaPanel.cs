/*
 * Drives the arena screen in two modes, group and player, chosen from the panel parameter and
 * stored in the shared arenatype field of the database manager. On show it subscribes three
 * network handlers and requests an opponent list. Each handler reads the parsed reply from the
 * database manager and rebuilds the self summary, opponent rows, ranking rows or honor shop.
 * Opponent and ranking rows are pooled: they are created on demand, hidden on clear and reused by
 * index. Three countdown methods each take one second off a stored count per call, and they
 * request a new opponent list when the count reaches zero.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;

/// <summary>
/// 竞技场UI初始化界面管理
/// </summary> 
public class ArenaPanel : BasePanel
{
	public UILabel title;
	public UISprite headSprite;
	
	public UILabel leveLabel;
	public UILabel rankingLabel; //排名和战力
	public UILabel rewardLabel; //奖励
	
	
	public UITable rootTabel;
	
	private Transform rootTrans;	
	/// <summary>
	/// Set in InitUIData to groupPrefabs or playerPrefabs. AddData instantiates from it, so it must
	/// be set before an opponent list arrives.
	/// </summary>
	private Object itemPrefabs; //是换成 个人武将对战和团队武将对战的 预设体引用
	private Object groupPrefabs; // 团队预设体引用
	private Object playerPrefabs; // 个人预设体引用
	/// <summary>
	/// Pooled group-mode rows. curCount indexes into whichever pool matches the current mode.
	/// </summary>
	private List<ArenaItem> itemList;	
	private List<ArenaItem> playerItemlist;	//里面存 一些对战对手列表
	
	/// <summary>
	/// Number of pooled rows in use. ClearListData resets it and AddData advances it.
	/// </summary>
	private int curCount;
    
	public UIScrollView scrollView;
	public UITable itemTable; //item表格
	
	private int rankListCurCount; //当前排行中的数量
	private List<RankingItem> RankitemList;//里面存 一些排行
    private GameObject RankListItemPrefabs = null;
    public Transform RankListItemRootTrans;
	
	public UILabel ArenaNum;   // 荣誉货币栏
	public UITable table;   //存放表
	
	public UIScrollView marketScrollView; //市场滚动 
	
	/// <summary>
	/// Assigned only in GetRemainTimeText and UpdateMarket. MarketReceiveMeesage, RefreshShop and
	/// HelpButtonCallBack read it, so they rely on one of those having run first.
	/// </summary>
	DBManager db;
	
	
	// 按团队
	public GameObject groupObj;
	public UILabel firstAck;
	public UILabel countLabel;     //挑战次数
	public UILabel nextAckPeply;
	public UILabel nextChallengerePly;
	
	
	// 按个人
	public GameObject playerObj;
	public List<UILabel> halos;    // 对战最好4个光环选择
	public UILabel challengTimes;   //剩余挑战次数
	public UILabel nextChallengTimes;  //下次挑战时间
	
	public UIToggle toggle;
	
	/// <summary>
	/// Starts as an empty reply so that UpdateUI and ChallengeOpponents can read it before any
	/// server answer. RefreshUI replaces it with the stored reply for the current mode.
	/// </summary>
	private challenge_list_reply challengeListInfo;
	
	
	private int playerChallengeTime = 0; //等待挑战时间
	private int groupDefFirstTime = 0; //被第一次挑战时间
	private int groupChallengeTime = 0; //第一次发起挑战
	
	/// <summary>
	/// 86400 seconds. GetRemainTimeText compares against it to choose the day format.
	/// </summary>
	int oneDaySeconds = 1 * 24 * 60 * 60;
	
    public override void AppInit(string panelName)
    {
		this.panelName = panelName;
		
		// Runs once per panel: it creates the pools, loads both opponent row prefabs and the
		// ranking row prefab, then requests the honor shop.
		itemList = new List<ArenaItem>();
		playerItemlist = new List<ArenaItem>();
		
		challengeListInfo = new proto.challenge_list_reply();		
		
		rootTrans = rootTabel.transform;
		
		// 团队预设体引用
		groupPrefabs = io.LoadPrefab("Prefabs/Battle_ArenaItem");
		// 个人预设体引用
		playerPrefabs = io.LoadPrefab("Prefabs/Battle_ArenaItem2");
		
		
        RankListItemPrefabs = io.LoadPrefab("Prefabs/Battle_RankingItem") as GameObject;
        RankitemList = new List<RankingItem>();
		
		GetShopInfo();		
    }
	
	
	
	public void GetShopInfo()
	{
		// Uses the same shop id as SentRefreshShopInfo. The answer arrives as Package.shopinfo.
		shop_info_request r=new shop_info_request();r.shop_id = 2;
		io.networkManager.Send(Package.shopinfo,io.protoManager.Serialize(r));
	}

    public override void InitUIData()
    {	
		// The handlers are removed again in DestroyUIData; subscribing here on each show keeps
		// the count balanced.
		io.networkManager.OnReceiveMessage +=ReceiveMessage;
		io.networkManager.OnReceiveMessage += MarketReceiveMeesage;
		io.networkManager.OnReceiveMessage += RankListReceiveMeesage;
		
		// Param carries the arena mode as an int. Without it, the mode, title and row prefab stay
		// as last set and no opponent list is requested.
		if (Param != null)
		{
			io.dbManager.arenatype = (ArenaType)(int)Param;
			if (io.dbManager.arenatype == ArenaType.group)
			{
				title.text = io.dbManager.GetText(100199);
				itemPrefabs = groupPrefabs;
			}
			else if (io.dbManager.arenatype == ArenaType.player)
			{
				title.text = io.dbManager.GetText(100200);
				itemPrefabs = playerPrefabs;
			}
			ClickChangeOpponents();
		}	
		toggle.value = true;
		
		
		itemTable.Reposition();
    }

	
	public override  void DestroyUIData()
	{
		
		
		io.networkManager.OnReceiveMessage -= ReceiveMessage;
		io.networkManager.OnReceiveMessage -= MarketReceiveMeesage;
		io.networkManager.OnReceiveMessage -= RankListReceiveMeesage;
	}
	
	
	
	private void UpdateRankingList()
	{
		// Rebuilds the ranking rows from the rank reply for the current mode. For any other mode
		// the list stays empty and every row is just hidden.
		ClearRankListData();
		List<com_pb_player_list_info> list = new List<com_pb_player_list_info>();
		if (io.dbManager.arenatype == ArenaType.group)
		{
			list = io.dbManager.ArenaRankReply.rank_list;
		}
		else if (io.dbManager.arenatype == ArenaType.player)
		{
			list = io.dbManager.ArenaPlayerRankReply.rank_list;
		}
		if (list.Count > 0)
		{
			foreach (com_pb_player_list_info data in list)
			{
				AddRankListData(data);
			}
		}		
		RankListItemRootTrans.GetComponent<UITable>().Reposition();
	}
	
	
	private void UpdateUI()
	{
		DBManager db = io.dbManager;
		// Returns with the labels unchanged until a reply with self info has been stored.
		if (challengeListInfo.self_info == null || challengeListInfo.self_info.Count == 0)
		{
			return;
		}
		com_pb_player_list_info me = challengeListInfo.self_info[0];	
		
		leveLabel.text = "Lv." + db.PlayerInfo.level + " " + me.nick;
		
		// Team power is the sum of each fellow's fight_force. Example: fellows with 100 and 250
		// give 350, which is added to the shown power.
		int cost = 0;
		foreach (pb_team_fellow_info fellow in db.FellowTeamReply.team_fellows)
		{			
			cost += io.dbManager.GetFellowInfoById(fellow.fellow_id).fight_force;
		}
		
		// Both mode blocks are hidden first, so only the block matching the mode is shown
		// afterward. An unknown mode shows neither.
		playerObj.SetActive(false);
		groupObj.SetActive(false);
		
		if (db.arenatype == ArenaType.group)
		{
			
			firstAck.text = string.Format(db.GetText(100173), "[30f521]"  + challengeListInfo.param1 + "[-]");
			countLabel.text = db.GetText(266) + "[30f521]" + challengeListInfo.challenge_time;
			
			groupDefFirstTime = challengeListInfo.param2;
			nextAckPeply.text = "[30f521]" + GetRemainTimeText(groupDefFirstTime) + "[-]";
			
			groupChallengeTime = challengeListInfo.second_left;
			nextChallengerePly.text = "[30f521]" + GetRemainTimeText(groupChallengeTime) + "[-]";
			
			groupObj.SetActive(true);
		}
		else if (db.arenatype == ArenaType.player)
		{
			// Each halo label gets one of three texts: a named halo, a slot whose id is 0, or a
			// slot past the end of the reply's halo list.
			for (int i = 0; i < halos.Count; i++)
			{
				if (challengeListInfo.halos.Count > i)
				{
					if (challengeListInfo.halos[i].halo_id != 0)
					{
						FellowHalo _fellowHalo = io.dbManager.GetFellowHalo(challengeListInfo.halos[i].halo_id);
						halos[i].text = string.Format(db.GetText(100175), (i + 1), "[30f521]" + _fellowHalo.name + "[-]");
					
					}
					else
					{
						halos[i].text = string.Format(db.GetText(100175), (i + 1), "[30f521]" + db.GetText(100176) + "[-]");
					}
				}
				else
				{
					halos[i].text = string.Format(db.GetText(100175), (i + 1), "[30f521]" + db.GetText(100177) + "[-]");
				}
			}
			
			
			challengTimes.text = db.GetText(266) + "[30f521]" + challengeListInfo.challenge_time + "[-]";
			
			playerChallengeTime = challengeListInfo.second_left;
			nextChallengTimes.text = "[30f521]" + GetRemainTimeText(playerChallengeTime) + "[-]";
			
			playerObj.SetActive(true);
			
		}
		// With no rank, the power comes from PlayerInfo instead of me.fight_force, and no reward
		// lookup is made.
		if (me.rank <= 0)
		{
			// 没有排名
			rankingLabel.text = Colour.blue + db.GetText(267) + "[-] " + Colour.yellow+db.GetText(200075) + "[-]  " + Colour.blue + db.GetText(268) + "[-] " + Colour.yellow + (db.PlayerInfo.fight_force + cost);
			rewardLabel.text = db.GetText(269);
			headSprite.spriteName = "career" + me.career + me.sex;
			return;
		}
		string text = Colour.blue + db.GetText(267) + "[-] " + Colour.yellow + me.rank + "[-]  " + Colour.blue + db.GetText(268) + "[-] " + Colour.yellow + (me.fight_force + cost);
		string text2 = Colour.violet + db.GetText(269) + " [-]";
		headSprite.spriteName = "career" + me.career + me.sex;
	
		// Maps goods ids to counts, and each pair is appended as name * count.
		var rewardList = db.GetRankingReward(me.rank, (int)io.dbManager.arenatype);
		foreach (var item in rewardList.Keys)
		{
			text2 += io.dbManager.GetGoods(item).name + " * " + rewardList[item] + "  ";
		}
		
		rankingLabel.text = text;
		rewardLabel.text = text2;
		
	}
	
	//获取剩余时间 00：00
	private string GetRemainTimeText(int remainSeconds)
	{
		db = io.dbManager;		
		
		string text = string.Empty;		
		// Picks the coarsest unit that fits: days above a day, hours above an hour, minutes above
		// a minute, otherwise seconds. Example: 3725 gives hours 01, minutes 02 (125 / 60) and
		// seconds 05.
		if (remainSeconds <= 0)
		{
			return "00:00";
		}
		if (remainSeconds > oneDaySeconds)
		{
			return text + string.Format(db.GetText(200039), remainSeconds / oneDaySeconds, ((remainSeconds % oneDaySeconds) / 3600).ToString("D2"), ((remainSeconds % 3600) / 60).ToString("D2"),((remainSeconds) % 60).ToString("D2"));
		}
		if (remainSeconds > 3600)
		{
			return text + string.Format(db.GetText(200040), ((remainSeconds % oneDaySeconds) / 3600).ToString("D2"), ((remainSeconds % 3600) / 60).ToString("D2"), ((remainSeconds) % 60).ToString("D2"));
		}
		if (remainSeconds > 60)
		{
			return text + string.Format(db.GetText(200041), ((remainSeconds % 3600) / 60).ToString("D2") ,((remainSeconds) % 60).ToString("D2"));
		}
		return text + string.Format(db.GetText(200042),remainSeconds.ToString("D2"));
	}
	
	/// <summary>
    /// 检查并播放个人挑战时间剩余，刷新相关信息
    /// </summary>
    public void OneSecondsPassed1()
    {
        // Stops at zero, so calls after the end do nothing. Reaching zero requests a new list, and
        // a successful reply resets the timer through RefreshUI.
        if (playerChallengeTime <= 0)
        {
            return;
        }
        playerChallengeTime--;
        if (playerChallengeTime == 0)
        {
            ClickChangeOpponents();
        }
        // Unlike UpdateUI, this writes the time without the colour tags.
        nextChallengTimes.text = GetRemainTimeText(playerChallengeTime);
    }
	/// <summary>
    /// 按团队被第一次挑战
    /// </summary>
    public void OneSecondsPassed2()
    {
        // Same countdown as OneSecondsPassed1, applied to groupDefFirstTime and its label.
        if (groupDefFirstTime <= 0)
        {
            return;
        }
        groupDefFirstTime--;
        if (groupDefFirstTime == 0)
        {
            ClickChangeOpponents();
        }
        nextAckPeply.text = GetRemainTimeText(groupDefFirstTime);
    }
	
	
	/// <summary>
    /// 发起挑战时间
    /// </summary>
    public void OneSecondsPassed3()
    {
        // Same countdown again, applied to groupChallengeTime and its label.
        if (groupChallengeTime <= 0)
        {
            return;
        }
        groupChallengeTime--;
        if (groupChallengeTime == 0)
        {
            ClickChangeOpponents();
        }
        nextChallengerePly.text = GetRemainTimeText(groupChallengeTime);
    }
	
	
	
	
	private void UpdateOpponentsList()
	{
		// Hides every pooled row of both modes, then adds one row per opponent. A null list leaves
		// all rows hidden.
		ClearListData();
		List<com_pb_player_list_info> list = challengeListInfo.challenge_list;
		if (list != null)
		{
			foreach (com_pb_player_list_info data in list)
			{
				AddData(data);
			}
		}
		itemTable.Reposition();
	}

    private void ClearRankListData()
    {
        for (int i = 0; i < RankitemList.Count; i++)
        {
            RankitemList[i].gameObject.SetActive(false);
        }
        // The rows stay instantiated. Only the count is reset, so AddRankListData reuses rows from
        // index 0.
        rankListCurCount = 0;
    }

    private void AddRankListData(com_pb_player_list_info data)
    {
		DBManager db = io.dbManager;
        // Creates a row only when the pool is used up. Example: with 3 pooled rows and a count of
        // 3, a fourth row is created and named "4 item".
        if (rankListCurCount >= RankitemList.Count)
        {
            GameObject itemGo = Instantiate(RankListItemPrefabs)as GameObject;
            itemGo.name = (rankListCurCount + 1).ToString() + " item";
            Transform itemTrans = itemGo.transform;
            itemTrans.parent = RankListItemRootTrans;
            itemTrans.localPosition = Vector3.zero;
            itemTrans.localScale = Vector3.one;
            RankingItem item = itemGo.GetComponent<RankingItem>();
            
            if (item != null)
            {
                RankitemList.Add(item);
            }

        }
        
        RankingItem.RankingItemData itemData;
        itemData = new RankingItem.RankingItemData();
        itemData.name = "Lv." + data.level + " " + data.nick;
        itemData.rankingDes = db.GetText(267) + "[30f521]" + data.rank + "[-]  " + db.GetText(268) + "[30f521]" + data.fight_force + "[-]";
        itemData.icon = "career" + data.career + data.sex;
        itemData.classType = "career" + data.career;
        itemData.id = data.id;
        itemData.ranking = data.rank;
        itemData.sign = data.self_desc;
        itemData.union = data.guild_name;
        // Clicking a row requests that player's details by id.
        itemData.clickCallBack = LookOtherPlayerInfo;

        RankitemList[rankListCurCount].gameObject.SetActive(true);
        RankitemList[rankListCurCount].SetData(itemData);
        rankListCurCount++;
	}
	
	private void LookOtherPlayerInfo(int id)
	{
		// The reply opens OtherPlayerInfoPanel (RankListReceiveMeesage).
		player_other_info_request r = new player_other_info_request();
		r.player_id = id;
		io.networkManager.Send(Package.playerOtherInfo, io.protoManager.Serialize(r));
	}

	private void AddData(com_pb_player_list_info data)
	{
		DBManager db = io.dbManager;
		// Only the pool matching the current mode grows. Both pools use the same creation steps
		// and itemPrefabs.
		if (io.dbManager.arenatype == ArenaType.group)
		{
			if (curCount >= itemList.Count)
			{
				GameObject itemGo = Instantiate(itemPrefabs)as GameObject;
				itemGo.name = (curCount + 1).ToString() + " item";
				Transform itemTrans = itemGo.transform;
				itemTrans.parent = rootTrans;
				itemTrans.localPosition = Vector3.zero;
				itemTrans.localScale = Vector3.one;
				ArenaItem item = itemGo.GetComponent<ArenaItem>();
				
				if (item != null)
				{
					itemList.Add(item);
				}
			}
		}
		else if (io.dbManager.arenatype == ArenaType.player)
		{
			if (curCount >= playerItemlist.Count)
			{
				GameObject itemGo = Instantiate(itemPrefabs)as GameObject;
				itemGo.name = (curCount + 1).ToString() + " item";
				Transform itemTrans = itemGo.transform;
				itemTrans.parent = rootTrans;
				itemTrans.localPosition = Vector3.zero;
				itemTrans.localScale = Vector3.one;
				ArenaItem item = itemGo.GetComponent<ArenaItem>();
				
				if (item != null)
				{
					playerItemlist.Add(item);
				}
			}
		}
		
		
		
			
		ArenaItem.ArenaItemData arenaItemData = new ArenaItem.ArenaItemData();

        arenaItemData.icon = "career" + data.career + data.sex;
        arenaItemData.name = data.nick;
        arenaItemData.level = "Lv" + data.level;
		arenaItemData.classIcon = "career" + data.career;
		int cost = data.fight_force;
		
        arenaItemData.rangking = db.GetText(267) + ": [30f521]" + data.rank + "[-]  ";
        arenaItemData.battlePower = db.GetText(268) + ": [30f521]" + cost + "[-]";
        arenaItemData.id = data.id;
        arenaItemData.playerName = data.nick;
        arenaItemData.union = data.guild_name;
        arenaItemData.unionID = data.guild_id.ToString();
        arenaItemData.reward = db.GetText(269) + " ";
		
		// The row shows the reward the opponent's rank pays, using the same lookup as the player's
		// own reward.
		var rewardList = io.dbManager.GetRankingReward(data.rank, (int)io.dbManager.arenatype);
		foreach (var item in rewardList.Keys)
		{	
			arenaItemData.reward += "[27ffd4]" + io.dbManager.GetGoods(item).name + "[-]" + " * " + "[30f521]" + rewardList[item] + "[-]" + " ";					
		}
		
        arenaItemData.fellows = data.fellow;
		if (io.dbManager.arenatype == ArenaType.group)
		{
			itemList[curCount].gameObject.SetActive(true);
        	itemList[curCount].SetData(arenaItemData, ChallengeOpponents);
		}
		else if (io.dbManager.arenatype == ArenaType.player)
		{
			
			playerItemlist[curCount].gameObject.SetActive(true);
        	playerItemlist[curCount].SetData(arenaItemData, ChallengeOpponents);
		}

        curCount++;
	}
	
	private void ClearListData()
	{
		for (int i = 0; i < itemList.Count; i++)
		{
			itemList[i].gameObject.SetActive(false);
		}
		for (int i = 0; i < playerItemlist.Count; i++)
		{
			playerItemlist[i].gameObject.SetActive(false);
		}
		curCount = 0;
	}
	
	private void ChallengeOpponents(int id, string nickName)
	{
		// Uses the challenge count from the last stored list reply. At zero only a tip is shown
		// and no battle starts.
		if (challengeListInfo.challenge_time > 0)
        {
            io.battleManager.ChallengePlayer(id, nickName);
			io.panelManager.ShowPanel("BattlePanel", null);
        }
        else
        {
			io.Tips("[ff0000]" + io.dbManager.GetText(270) + "[-]");
        }
	}
	
	//点击购买挑战次数按钮
    public void ClickBuyChallengeTimes()
    {
		DBManager db = io.dbManager;
		
		// Player mode confirms through a dialog. Group mode passes the current list reply to a
		// separate purchase panel.
		if (db.arenatype == ArenaType.player)
		{
	        OkCancelParameters param = new OkCancelParameters();
			param.title = db.GetText(271);
	
			int hasBuyTimes = db.GetFunctionUsedTimes(FunctionsType.playerArenaHasBuyTimes);
			
	        // Remaining purchases are the VIP allowance minus purchases already made. Example: an
	        // allowance of 5 with 2 used gives 3, and the price shown is for purchase 3
	        // (hasBuyTimes + 1).
	        int maxCount = db.GetVipFunctionTimes(db.PlayerInfo.vip, VipFunctionType.buychallengetime) - db.GetFunctionUsedTimes(FunctionsType.playerArenaHasBuyTimes);
			
			param.content = string.Format(db.GetText(272), hasBuyTimes, db.GetBuyChallengePlayerCost(hasBuyTimes + 1), maxCount);
	        param.callBack = OkCancelDialogCallBack;
	        io.panelManager.ShowPanel("OkCancelDialog", param);
		}
		else if (db.arenatype == ArenaType.group)
		{
			io.panelManager.ShowPanel("BuyArenaTimes", challengeListInfo);
		}		
    }
	
	
	private void OkCancelDialogCallBack(bool isOk)
    {
        if (isOk)
        {
			// If either the VIP check or the gold check returns true, no request is sent.
			if (io.protoManager.ConvertVipPanel(FunctionsType.playerArenaHasBuyTimes, string.Empty))
			{
				return;
			}
			int hasBuyTimes = io.dbManager.GetFunctionUsedTimes(FunctionsType.playerArenaHasBuyTimes);
			if (io.protoManager.ConvertGoldPanel(io.dbManager.GetBuyChallengePlayerCost(hasBuyTimes + 1),string.Empty))
			{
				return;
			}

            buy_challenge_request request = new buy_challenge_request();
            request.arena_type = 2; 
            io.networkManager.Send(Package.buyChallengeTimes, io.protoManager.Serialize(request));
			
			/*TD购买竞技场次数上报*/
			io.TalkingData.BuyCompetitiveCount(io.dbManager.PlayerInfo.level, io.dbManager.GetBuyChallengePlayerCost(hasBuyTimes + 1), io.dbManager.Account.loginServerid);
        }
    }
	
	
	/// <summary>
    /// 切换一组对手
    /// </summary>
    public void ClickChangeOpponents()
    {
		//先判断是个人还是团队，再发送请求
		
		challenge_list_request r = new challenge_list_request();
		// The reply is handled by ReceiveMessage under Package.challengeList.
		r.arena_type = (int)io.dbManager.arenatype;
		io.networkManager.Send(Package.challengeList, io.protoManager.Serialize(r));
    }
	
	private void ReceiveMessage(Package type)
    {
        // Each case reads the matching parsed reply from the database manager, and a result of 1
        // is treated as success.
        switch(type) 
		{
			case Package.buyChallengeTimes:
				if (io.dbManager.BuyChallengeReply.result == 1)
				{
					UpdateUI();
				}
				else
				{
					Debug.LogError(" challeng list erro  " + io.dbManager.BuyChallengeReply.result);
				}
				break;
			
			case Package.challengeList:

				if (io.dbManager.ChallengerListReply.result == 1)
				{
					// RefreshUI must run first because it switches challengeListInfo to the stored
					// reply for the current mode, which UpdateOpponentsList then reads.
					RefreshUI(io.dbManager.ChallengerListReply);
					UpdateOpponentsList();
                }
				else
				{
					Debug.LogError(" challeng list erro  " + io.dbManager.ChallengerListReply.result);
				   
				}
				break;
			case Package.playerFeatureTimes:
				UpdateUI();
				break;	
			// Each of the three halo replies requests a fresh opponent list, so halo changes come
			// back through the challengeList case.
			case Package.arenaRoleHaloUnlock:
				if (io.dbManager.ArenaRoleHaloUnlockReply.result == 1)
				{
					ClickChangeOpponents();
				}
				break;
			case Package.arenaRoleHaloRand:
				if (io.dbManager.ArenaRoleHaloRandReply.result == 1)
				{
					ClickChangeOpponents();
				}
				break;
			case Package.arenaRoleHaloSave:
				if (io.dbManager.ArenaRoleHaloSaveReply.result == 1)
				{
					ClickChangeOpponents();
				}
				break;
            case Package.rankingList:
				if (io.dbManager.RankListReply.result == 1)
				{
					UpdateRankingList();
				}
                break;			
			default:
				break;
		}
    }

    private void RankListReceiveMeesage(Package packageid)
    {
        if (packageid == Package.playerOtherInfo)
        {
            io.panelManager.ShowPanel("OtherPlayerInfoPanel", null);
        }
    }
	
	
	
    private void MarketReceiveMeesage(Package packageid)
    {
        if (packageid == Package.shopinfo)
        {
            UpdateMarket();
        }
		if (packageid == Package.buycommodity)
		{
			// After a successful buy, the shop is requested again and redrawn from the data
			// currently held.
			if (db.ShopBuyReply.result == 1)
			{
				GetShopInfo();
				UpdateMarket();
				ArenaNum.text = string.Format(db.GetText(808), db.PlayerInfo.honor.ToString());
			}						
		}
		if (packageid == Package.refreshmarket)
		{
			UpdateMarket();
		}
		if (packageid == Package.playerStatus)
		{
			ArenaNum.text = string.Format(db.GetText(808), db.PlayerInfo.honor.ToString());
		}		
    }
	
	public void UpdateMarket()
	{
		// Destroys the existing rows, then creates one row per goods entry of the first arena
		// shop.
		ClrerScrollView(table);
		 
		db = io.dbManager;
		foreach (var iter in db.ArenaShopInfo[0].shop_goods)
		{
			
			GameObject CommodityInfo = (GameObject)Instantiate(io.LoadPrefab("Prefabs/ArenaHonorMarketPrefab"));
			Transform trans = CommodityInfo.transform;
			trans.parent = table.transform;
			trans.localPosition = new Vector3(0f, 0f, 0f);
			trans.localScale = new Vector3(1f, 1f, 1f);
			CommodityInfo.GetComponent<ArenaHonorMarketPrefab>().InitCommodityInfo(iter);
		}
		// The reposition is deferred because Unity's Destroy removes objects only at the end of
		// the frame.
		Invoke("ScrollViewReposition", 0.01f);
		ArenaNum.text = string.Format(db.GetText(808), db.PlayerInfo.honor.ToString());
	}
	
	public void ClrerScrollView(UITable Table)
	{
		for (int i = 0; i < Table.transform.childCount; i++)
        {
            GameObject childGo = Table.transform.GetChild(i).gameObject;
            Destroy(childGo);
        }
		Table.Reposition();
	}
	public void RefreshShop()
	{
		// At least 50 honor is needed before the confirmation dialog opens.
		if (db.PlayerInfo.honor < 50)
		{
			io.Tips(db.GetText(10002));
			return;
		}
		OkCancelParameters param = new OkCancelParameters();
		param.content = string.Format(db.GetText(10003), Utils.ReflushMarketCount(2,db.PlayerFeatureTimes[FunctionsType.arenaHasBuyTimes]).ToString());
		param.title = db.GetText(10001);
		// The parameter object is new, so only this handler is attached.
		param.callBack += DialogCallBack;
		io.panelManager.ShowPanel("OkCancelDialog" , param);
	}
	public void DialogCallBack(bool res)
	{
		if (res == true)
		{
			SentRefreshShopInfo();
		}
	}
	
	public void SentRefreshShopInfo()
	{
		shop_refresh_request r = new shop_refresh_request();
		r.shop_id = 2;
		io.networkManager.Send(Package.refreshmarket,io.protoManager.Serialize(r));
	}
	
	/// <summary>
	/// Called by name through Invoke, so renaming it breaks the deferred reposition.
	/// </summary>
	public void ScrollViewReposition()
	{
		table.Reposition();
		marketScrollView.ResetPosition();
	}
	
	public void ClickBack()
    {	//回到homepanel
        io.panelManager.ShowPanel("UIHomePanel", null);
    }
	
	public void HelpButtonCallBack()
	{
		OpinionandHelpPanelParam param =new OpinionandHelpPanelParam();
		param.HelpId = db.GetText(50019);
		param.title = db.GetText(13094);
		io.panelManager.ShowPanel("OpinionandHelpPanel", param);
	}

    public void ClickHaloSelect()
    {
        io.panelManager.ShowPanel("ArenaHaloSelectPanel", challengeListInfo.halos);
    }
    
    private void RefreshUI(challenge_list_reply reply)
    {
		if (io.dbManager.arenatype == ArenaType.group)
		{
			challengeListInfo = io.dbManager.ChallengGroupListReply;
		}
		else if (io.dbManager.arenatype == ArenaType.player)
		{
			challengeListInfo = io.dbManager.ChallengPlayerListReply;
		}
		UpdateUI();
    }


	public void ClickRankToggle()
	{
		// The rank type differs by mode. The reply is handled by ReceiveMessage under rankingList,
		// which rebuilds the rows.
		if (io.dbManager.arenatype == ArenaType.group)
		{
			rank_list_request r = new rank_list_request();
			r.rank_type = 101;
			io.networkManager.Send(Package.rankingList, io.protoManager.Serialize(r));
		}
		else if (io.dbManager.arenatype == ArenaType.player)
		{
			rank_list_request r = new rank_list_request();
			r.rank_type = 102;
			io.networkManager.Send(Package.rankingList, io.protoManager.Serialize(r));
		}
		return;
	}
}
