using UnityEngine;

//消息包枚举
public enum Package : int
{
	/// <summary>
	/// Zero and the negative codes below are connection events, not message ids. Positive codes are
	/// grouped by thousands, for example 12xxx for goods and 13xxx for battle.
	/// </summary>
	connected = 0,
	exception = -11,			//服务器返回异常
	disconnect = -22,			//网络断开
	DisSend = -33,				//网络断开时发送
	interrupt	= -44,			//网络中断（连接中断，未收到pong）
	reconnect = -55,			//重复连接
	reconnectFail = -66,		//重连失败
	timeOut = -77,				//发送超时
	reconnectSuccess = -88,		//重连成功
	accountCheck = 10001,       //账号验证
    creatRole = 10002,          //创建角色
	gusetCreate = 10500, 		//游客创建
	createAccount = 10501, 		//账号创建
	accountLogin = 10502, 		//账号登陆
	playerInfo = 11001,			//请求角色信息
	playerFeatureTimes = 11002,	//请求功能次数
	playerStatus = 11003,		//请求角色状态
	playerLevelup = 11004,		//角色升级		
	playerOtherInfo = 11005,	//请求列表角色信息
	saveGameSetting = 11006, 	//保存游戏设置
	getGameSetting = 11007, 	//获取游戏设置
	setCustomData = 11008, 		//保存引导数据
	getCustomData = 11009, 		//获取引导数据
	rankingList = 11010,		//排行榜列表
	setMessage = 11011, 		//服务器通知客户端
	chargeSuccess = 11012, 		//充值成功
	chargedItems = 11013, 		//充值成功修改的物品列表
	getServerTime = 11014,		//获取当前服务器时间
	changeTitle = 11015,		//改变称号
	getTitleList = 11016,		//称号列表
	getGoodsList = 12001,		//物品列表
	useGoods = 12002,			//使用物品		
	strengthenGoods = 12003,	//强化装备		
	equipGoods = 12004,			//装备穿戴
	washEquip = 12005,			//洗练
	sellEquip = 12006,			//出售装备
	mackEquipHole = 12007,		//打孔
	embedStone = 12008,			//镶嵌宝石
	removeStone = 12009,		//摘除宝石
	upgradeStone = 12010,		//宝石升级
	extendBag = 12011,			//拓展物品背包、装备背包
	topAttributeSwap = 12012,	//神装洗练
	topAttributeFeed = 12013,	//神装洗练附加
	topAttributeCombine = 12014,	//神装融合
	makeEquip = 12015,			//打造装备
	makeEquipRefresh = 12016,	//刷新打造材料
    makeEquipSpecial = 12017, 	//特殊打造附加
    equipMelting = 12018,		//装备熔炼
    buyMakeEquipRefreshTimes = 12019,	//购买打造刷新次数
    
    battle = 13001,				//战斗
	challenge = 13002,			//请求挑战boss
	battleQuick = 13003,		//请求快速挑战
	battleOffLine = 13004,		//离线挑战结果
	buyBoosChallengeTimes = 13005,	//购买挑战boss次数
	changeSkill = 13006,		//切换技能
	skillList = 13007,			//已激活技能列表
	challengeList = 13008,		//挑战列表
	buyChallengeTimes = 13009,	//购买挑战普通副本次数
	challengeInfo = 13010,		//挑战副本列表
	switchDungeon = 13011,		//切换副本
	cleanBoss = 13012,			//扫荡boss
	battleStatic = 13013,		//战斗简报
	passedAdvanceDungeonList = 13014,	//已通过的进阶关卡列表
	
	skillUpgrade = 13016,		//技能升级相关
	arenaRoleHaloSave = 13018,	//竞技场战斗角色光环保存
	arenaRoleHaloUnlock = 13019,	//竞技场战斗角色光环解锁
	arenaRoleHaloRand = 13020,		//竞技场战斗角色光环随机
    
    groupBattleInfoReply = 13040,	//战斗团队信息列表，可弃用
	joinGroupBattleReply = 13041,	//加入团队战斗，可弃用
	cancelGroupBattleReply = 13042,	//取消团队战斗，可弃用
	buildTeamReply = 13043,			//创建队伍，可弃用
	teamMembersReply = 13044,	//团队战队员列表，可弃用
	kickMemberReply = 13045,	//团队战踢人，可弃用
    
    crystalBattleInfoReply = 13060,		//水晶副本信息，可弃用
	joinCrystalBattleReply = 13061,		//参加水晶副本，可弃用
	crystalBuyResurrection = 13062,		//水晶副本兑换复活次数，可弃用
	crystalRankReply = 13063,			//水晶副本排名，可弃用
    
	fellowTeam = 14001, 		//英雄列表
	fellowBackupList = 14002,	//分解可用英雄
	fellowTeamChange = 14003,	//修改英雄队伍
	fellowSearch = 14004,		//刷新招募
	fellowFeed = 14005,			//喂养英雄
	makeFellow = 14006,			//招募数量
	fellowColor = 14007,		//英雄进阶
	fellowStar = 14008,			//英雄星阶
	notifyFellowInfo = 14010,	//英雄状态改变
	activeHalo = 14011,			//修改英雄光晕状态
	SynStarBook = 14012,		//修改星阶对应的英雄列表

    /// <summary>
    /// This goods-range code sits among the 17xxx ones. Its position in the list has no effect;
    /// only the number counts.
    /// </summary>
    specialMake = 12023,		//特殊打造 疗伤药
    dailyActivity = 17010,		//进行每日活动
	dailyActivityFinish = 17011,	//是否完成活动通知
	dailyActivityUpdate = 17012, 	//活动更新通知
	
	/// <summary>
	/// Shop codes 12020 to 12022 belong to the 12xxx goods range even though they sit here.
	/// </summary>
	shopinfo        = 12020,    //商店购买限制信息
	buycommodity    = 12021,    //购买商店物品请求
	refreshmarket   = 12022,    //刷新商店物品

	chat = 15001,				//公共聊天
	privateChat = 15002,		//私聊
	chatList = 15003,			//聊天内容通知
	playerSubmit = 15100,		//上传角色战力

	mailList = 16001,			//请求邮件列表
	getAttachMent = 16002,		//领取附件
	mailHasNewNotice = 16003,	//收到了新邮件通知
	mailDelete = 16004, 		//删除一封邮件（单个）
	mailGetAll = 16005, 		//一键领取所有附件
	mailDeleteAll = 16006, 		//一键删除所有邮件

    getSpecialActivity = 17030,    //获取限时活动数据
    getSpecialactivityAward = 17031,	//领取限时活动里面奖励
    specialActivityUpdateNotify = 17032,	//通知队限时活动更新数据（只更新了部分数据）
    getActivityList = 17033, 	//获取限时活动更新列表
    
    gpaawardlist = 17001,		//进阶副本累积奖励
	gpaawardnotify = 17002,		//通知进阶副本累积奖励
	getgpaaward = 17003,		//领取进阶累积奖励
	
	buyCoin = 12024,			//购买金币
	
	usebox = 12025,			//打开宝箱
	buybox = 12100,			//购买盒子
	queryboxinfo = 12101,   //获取盒子信息
	/// <summary>
	/// This name shares 11005 with playerOtherInfo, so both names are the same value. A switch can
	/// use only one of them as a case label, and turning 11005 back into a name may give either
	/// one.
	/// </summary>
	playerOthernfo = 11005,	//请求列表角色信息
	
	composeGoods = 12026,		//碎片合成

	firstRechargeInfo = 17020,		//首次充值信息
	getFirstCharge = 17021,			//领取对应天数的首充奖励
	getRouletteGood = 17040,		//获取轮盘的第一个免费物品，三星概率
	
	//公会相关
    build_guild_request		= 18000,//创建公会
	guildinforequest		= 18001,//公会基本信息
    guildapplyrequest		= 18002,//申请加入公会
    guildapplylistrequest	= 18003,//申请列表
    guild_deal_apply_request= 18004,//处理入会申请
    guild_apply_succ_apply	= 18005,//很开心，你加入了公会
    guild_kick_request		= 18006,//踢出公会！
    guild_kick_out_notify	= 18007,//踢出公会！
    guild_disband_request	= 18008,//解散公会
    guild_be_disband_notify	= 18009,//公会被解散通知
    guild_leave_request		= 18010,//退出公会
    guild_change_notice_request	= 18011,//修改公会公告
    guild_list_request		= 18012,//公会列表请求
    guild_search_request	= 18013,//搜索公会请求
    guild_member_list_request	= 18014,//会员列表请求
    guild_change_auto_deal_request	= 18015,//修改公会自动处理开关
    guild_change_level_limit_request= 18016,//修改公会等级限制
    guild_change_ff_limit_request	= 18017,//修改战斗力限制
	guild_donate_request	= 18018,//捐赠
	join_guild_boss_battle_request = 18019, //参与公会Boss战斗请求
	guild_auto_boss_set_request	= 18020, //自动Boss战斗开启关闭
	boss_battle_prepair_request	= 18021, //进入公会boss战前检查 和初始信息请求
	guild_has_apply_notify	= 18023, //有入会申请通知
	guild_set_member_pos	= 18024, //修改会员地位
	guild_sign_request		= 18025, //请求签到数据
	guild_ranklist_request	= 18026, //请求排行榜信息
	//直播频道
	broadArenaFight			= 15041, //竞技场管线 直播战斗
	broadChestHero			= 15042, //管线直播 英雄开箱
	broadNewTitle			= 15043, //管线直播 获得新称号
	broadStrengthen			= 15044, //管线直播 装备强化到10级以上
	broadStone				= 15045, //管线直播 装备上能镶嵌2阶以上宝石
	broadHeroStar			= 15046, //管线直播 英雄升到4星以上
	broadHeroColor			= 15047, //管线直播 英雄进化到强化4阶以上
	
}

//消息通知
public delegate void ReceiveMessageDelegate (Package cmdID);
/// <summary>
/// This is the HTTP counterpart of ReceiveMessageDelegate, keyed by url instead of a Package code.
/// </summary>
public delegate void ReceiveHttpMessageDelegate (string url);
//刷新Data类型
public enum RefreshDataType : int
{
	mailList = 0,			//领取附件后刷新邮件列表
	challengeList = 1,		//关卡挑战次数改变或者发生新关卡开启
	rankingList = 2,		//排行榜请求
	battleMonsterSkill = 3,		//战斗创建怪物，需要刷新技能列表
	equipBag = 4,			//刷新装备背包和骑乘背包
	goodsBag = 5,			//刷新道具背包
	battlePlayerSkill = 6,			//战斗创建怪物，需要刷新技能列表
	fellowTeam = 7,			//刷新英雄列表
	fellowBackupList = 8,	//可分解装备列表
	gpaAward = 9,			//刷新进阶副本累计进度
	chatList = 10,			//聊天刷新
}

//公告类型
public enum TipsType : int
{
	/// <summary>
	/// There are no explicit values, so win, drop and rank are 0, 1 and 2. Inserting a member
	/// shifts every member after it.
	/// </summary>
	win,
	drop,
	rank
}

//邮箱类型
public enum MailType : int
{
	system  = 0,
	other = 1,
	arena = 2,
}

//消息类型
public enum NetActionType : int
{
	Connect,
	Message,
	Logout,
	Reconnect,
}

//财富类型
public enum PanelType : int
{
    /// <summary>
    /// Values start at 1, so an unset PanelType field holds 0, which matches no member.
    /// </summary>
    coin = 1,
	gold =2, 
	vip = 3, 
	hero = 4
}

public enum VipFunctionType : int
{
	/// <summary>
	/// This enum counts from 0 and reuses names from FunctionsType with other numbers; for example,
	/// quickBattleTimes is 0 here and 1 there. Never cast one enum to the other.
	/// </summary>
	quickBattleTimes = 0,			//快速挑战次数
	buyChallengeBossTimes = 1,		//购买挑战boss次数
	buyCoinTimes = 2,			//购买金币（每天刷新）
	extraGoodsCount = 3,        //额外获得掉落物品（不是所有的，在管理器里面配置）
	CleanBossTimes = 4,		//免费扫荡boss的次数
    defenceTeamNum = 5,     //防守队伍人数
	bossExtraDropId = 6,        //boss物品掉落id
	autoUnionBattle = 7,        //公会boss自动战斗
	buychallengetime = 8,        //购买挑战普通关卡次数
	rouletteTimes = 9,            //要点免费的次数
	buyAdvanceDungeonTime = 10,   //进阶关卡购买次数
	extraFellowStarTime = 11,     //英雄进阶额外增幅概率
}

public enum RankType : int
{
	/// <summary>
	/// 21 to 23 are the three class battle boards and 101 is the arena. The values are not
	/// consecutive, so don't loop over a numeric range.
	/// </summary>
	warriorBattle = 21,
	mageBattle = 22,
	hunterBattle= 23,
	arena = 101,
}

public enum MaitingType : int
{
	Null = 0,
	Single = 1,
	Team = 2,
}


public enum RoleSexType : int
{
	man = 0,
	woman = 1,
}

//系统设置枚举类型
/// <summary>
/// 游戏设置类型
/// </summary>
public enum GameSettingType :int
{
	AutoSellWhiteEquip = 1,
    AutoSellGreenEquip = 2,
    AutoSellBlueEquip = 3,
    AutoSellVoiletEquip = 4,
    AutoSellOtherClassEquip = 5,
    CloseChat = 6,
    CloseMusic = 7,
    CloseSound = 8,
}

//挂机提示
public enum OfflineMsgType : int
{
	featureOpen = 1,	//新功能开启
	equipBagFull = 2,	//装备背包已满
	boxTimer = 3,		//惊喜宝箱还有5分钟开启
	offline24Hour = 4,	//挂机超过24小时
	offline3Days = 5,	//挂机超过3天
	offline7Days = 6,	//挂机超过7天
	
}

public enum GuideType : int
{
	/// <summary>
	/// Null marks no guide step, while nothing is a real step that waits for a condition.
	/// </summary>
	Null = 0,
	nothing = 1,	//等待某个条件达成
	click = 2,		//引导点击某个按钮
	openPanel = 3,	//等待某个UI打开
	closePanel = 4,	//等待某个UI关闭
	wait = 5,		//等待特定时间
	openTips = 6,		//打开可点击tips
}

public enum GuideConditionType : int
{
	Null = 0,
	finishLast = 1,	//上一步的oper成功
	enterGame = 2,	//进入游戏
	openPanel = 3,	//任意某个Panel打开
	closePanel = 4,	//某个Panel关闭
	receiveMessage = 5,	//收到某个消息
	finishBattle = 6,	//某次战斗结束
	arrivedLevel = 7,	//到达某等级
	openNotThisPanel = 8,	//打开了任意panel但是不是这个名字的panel
}

public enum HeroUpgradeType : int
{
	hero = 1,
	good = 2,
}

public enum HaloStateType : int
{
	openSet = 0,
	openUnset = 1,
	unOpen = 2,
}

/// <summary>
/// This is a value type: assigning or passing it copies all four fields, so edits to a copy never
/// reach the source.
/// </summary>
public struct UnitsState
{
	public int hp;
	public int maxHp;
	public int mp;
	public int maxMp;
}
