/*
 * Keeps the client's game state in one Unity component: static tables read from JSON text assets
 * at start-up, and the latest server replies for the player, bags, fellows, battles, mail, shops
 * and activities. LoadLocalData hands each named asset to LoadJsonData. LoadJsonData deserializes
 * it with Json.NET into id-keyed dictionaries and lists, often parsing bracketed number strings on
 * the way. Server replies come in through property setters, and many setters also update derived
 * state: they route goods through UpdateBagInfo, rescore equipment, re-sort lists or copy values
 * into the player or account objects. After these updates, check methods compare bags, worn gear
 * and fellow teams and raise the class's events so listeners can show or hide markers. A
 * refresh-flag dictionary records which data arrived fresh, and CheckDataRefresh sends a request
 * only for data not marked as current.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;
using proto;
// 数据存储对象
public class DBManager : MonoBehaviour
{
    public string GatewayAddr; // 网关地址
    public string GatewayPort;
    public static int fullEquipNum = 10; // 强化最小级装备全满

    private int crystalRemindCount = 2; // 晶矿战提示倒数计数
    private int groupBattleRemindCount = 2; //集团战提示倒数计数
    private bool isFellwInfoListGet = false; // 下面三个和这个，变量用来检测防守英雄队伍改变的时候是否影响到下方英雄列表颜色的情况，并做更新处理
    private bool isFellowTeam1Get = false;
    private bool isFellowTeam2Get = false;
    private bool isFellowTeam3Get = false;
    private bool isFellowTeam4Get = false;
    private bool isFellowTeam5Get = false;
    /// <summary>
    /// Becomes true once all five team replies and the backup list have arrived and the first full
    /// fellow check has run. FellowBackupListReply clears it, so the check runs again after each
    /// new backup list. Later fellow-gear checks from bag changes only run while it is true.
    /// </summary>
    private bool isInitFellowStateCheck = false;
    /// <summary>
    /// These two flags are set by the first goods-list reply for the equipment bag and for the worn
    /// gear. GetGoodsListReply compares bag against worn gear only once both lists are in,
    /// whichever arrives second.
    /// </summary>
    private bool isEquipBagInfoInit = false;
    private bool isRoleEquipInfoInit = false;
    /// <summary>
    /// Set by the battle-info setters, so CheckBattle only reads a battle reply that has actually
    /// been received.
    /// </summary>
    private bool isGroupBattleInit = false;
    private bool isCrystalBattleInit = false;
    /// <summary>
    /// Seconds left in each battle. Each is copied from the first info entry of the latest
    /// battle-info reply and counted down by the matching OneSecondsPassed method.
    /// </summary>
    private int crystalTotalTime = 0;
    private int groupBattleTotalTime = 0;
    /// <summary>
    /// The parsed rand_name asset; RandomNames reads only its first element.
    /// </summary>
    private JArray randomNames;
    /// <summary>
    /// Set true only by the empty-slot branch of CheckEquipmentCabBeChange, and reset to false when
    /// that check finds nothing. The better-item branch returns without touching it.
    /// </summary>
    public bool IsNewEquip=false;
    private guest_create_reply gusetCreateReply = new guest_create_reply();
    private create_account_reply createAccountReply = new create_account_reply();
    private account_login_reply accountLoginReply = new account_login_reply();
    private account_check_reply accountCheckReplay = new account_check_reply();
    private account_create_role_reply accountCreateRoleReplay = new account_create_role_reply();

    private player_info_reply playerInfoReply = new player_info_reply();
    private com_pb_player_info playerInfo = new com_pb_player_info();
    /// <summary>
    /// Per-feature usage counters reported by the server, keyed by FunctionsType. Entries are added
    /// or overwritten; nothing in this class removes them.
    /// </summary>
    private Dictionary<FunctionsType, int> playerFeatureTimes = new Dictionary<FunctionsType, int>();
    private player_status_update_reply playerStatusUpdateReply = new player_status_update_reply();

    private rank_list_reply rankListReply = new rank_list_reply();
    private rank_list_reply arenaRankReply = new rank_list_reply();
    private rank_list_reply arenaPlayerRankReply = new rank_list_reply();
    private rank_list_reply warriorBattleRankReply = new rank_list_reply();
    private rank_list_reply mageBattleRankReply = new rank_list_reply();
    private rank_list_reply hunterBattleRankReply = new rank_list_reply();

    private set_selfdesc_reply setMessage = new set_selfdesc_reply();
    private title_list_reply titleListReply = new title_list_reply();
    private server_time_reply serverTime = new server_time_reply();

    /// <summary>
    /// Index of every goods item seen so far, by server item id, across all bags and fellow gear.
    /// UpdateBagInfo keeps it in step with the per-bag lists, and GetGoodsInfo reads from it.
    /// </summary>
    private Dictionary<int, com_pb_goods_info> totalGoods = new Dictionary<int, com_pb_goods_info>();

    private List<com_pb_goods_info> equip = new List<com_pb_goods_info>();
    /// <summary>
    /// Cell capacity of the equipment bag. It comes from a goods-list reply's cell_num or an
    /// extend-bag reply's new_cell_num and is compared against the bag's item count.
    /// </summary>
    private int equipBagNum;
    private List<com_pb_goods_info> soldierEquip = new List<com_pb_goods_info>();
    private List<com_pb_goods_info> equipBag = new List<com_pb_goods_info>();
    private List<com_pb_goods_info> goodsBag = new List<com_pb_goods_info>();
    private List<com_pb_goods_info> forgeEquipBag = new List<com_pb_goods_info>();

    private goods_use_reply goodsUseReply = new goods_use_reply();
    private buy_luck_box_reply buyBoxReply = new buy_luck_box_reply();
    /// <summary>
    /// Unix time in whole seconds at which BoxInfoReply was last set.
    /// </summary>
    public int boxInfoUpdateTime;
    private buy_box_info_reply boxInfoReply = new buy_box_info_reply();
    private goods_strengthen_reply goodsStrengthenReply = new goods_strengthen_reply();
    private goods_equip_reply goodsEquipReply = new goods_equip_reply();
    private equip_wash_reply equipWashReply = new equip_wash_reply();
    private compose_goods_reply composeGoodsReply = new compose_goods_reply();
    private sell_goods_reply sellGoodsReply = new sell_goods_reply();
    private equip_make_hole_reply equipMakeHoleReply = new equip_make_hole_reply();
    private embed_stone_reply embedStoneReply = new embed_stone_reply();
    private remove_stone_reply removeStoneReply = new remove_stone_reply();
    private upgrade_stone_reply upgradeStoneReply = new upgrade_stone_reply();
    private extend_bag_reply extendBagReply = new extend_bag_reply();
    private equip_make_reply makeEquipreply = new equip_make_reply();
    private equip_make_refresh_reply makeEquipRefreshReply = new equip_make_refresh_reply();
    private equip_special_make_reply makeEquipSpecialReply = new equip_special_make_reply();
    private equip_melting_reply makeEquipMeltingReply = new equip_melting_reply();
    private equip_make_buy_refresh_reply makeEquipRefreshTimesReply = new equip_make_buy_refresh_reply();
    private equip_melting_reply equipmeltingreply = new equip_melting_reply();
    public int SmeltToggleState { get; set; }
    private List<pb_special_make_list_one> specialMakeList = new List<pb_special_make_list_one>();
    private special_make_list_reply specialMakeListReply = new special_make_list_reply();
    private top_attr_trans_reply topAttributeSwapreply = new top_attr_trans_reply();
    private top_attr_feed_reply topAttributeFeedreply = new top_attr_feed_reply();
    private top_attr_combine_reply topAttributeCombinereply = new top_attr_combine_reply();
    private open_giftbag_reply openGiftbagReply = new open_giftbag_reply();
    private battle_reply battleReply = new battle_reply();
    private challenge_reply challengeReply = new challenge_reply();
    private quick_battle_reply battleQuickReply = new quick_battle_reply();
    private offline_battle_info_reply battleOffLineInfoReply = new offline_battle_info_reply();
    private buy_boss_challenge_reply buyBossChallengeTimesReply = new buy_boss_challenge_reply();
    private challenge_list_reply challengeListReply = new challenge_list_reply();
    private challenge_list_reply challengPlayerListReply = new challenge_list_reply();
    private challenge_list_reply challengGroupListReply = new challenge_list_reply();
    private buy_challenge_reply buyChallengeReply = new buy_challenge_reply();
    private challengelist_reply challengeListReplyf = new challengelist_reply();
    private arena_role_halo_save_reply arenaRoleHaloSaveReply = new arena_role_halo_save_reply();
    private arena_role_halo_unlock_reply arenaRoleHaloUnlockReply = new arena_role_halo_unlock_reply();
    private arena_role_halo_rand_reply arenaRoleHaloRandReply = new arena_role_halo_rand_reply();
    private change_skill_reply changeSkillReply = new change_skill_reply();
    private skill_list_reply battleSkillListReply = new skill_list_reply();
    private skill_list_reply anearSkillListReply = new skill_list_reply();
    private skill_list_reply defenseSkillListReply = new skill_list_reply();
    /// <summary>
    /// Kept sorted ascending by the PassedAdvanceDungeons setter; GetAdvanceDungeonState tests
    /// membership in it.
    /// </summary>
    private List<int> passedAdvanceDungeons = new List<int>();
    private List<com_pb_skill_info> roleSkills = new List<com_pb_skill_info>();
    private skill_list_reply skillListReply = new skill_list_reply();
    private clean_boss_reply cleanBossReply = new clean_boss_reply();
    private battle_stastic_notify battleStasticReply = new battle_stastic_notify();
    private guild_battle_crystal_info_reply crystalBattleInfoReply = new guild_battle_crystal_info_reply();
    private guild_battle_crystal_join_reply joinCrystalBattleReply = new guild_battle_crystal_join_reply();
    private buy_guild_battle_crystal_reborn_reply crystalBuyResurrection = new buy_guild_battle_crystal_reborn_reply();
    private guild_battle_crystal_rank_reply crystalRank = new guild_battle_crystal_rank_reply();
    private group_battle_info_reply groupBattleInfoReply = new group_battle_info_reply();
    private pb_group_battle_info groupBattleInfo = new pb_group_battle_info();
    private join_group_battle_reply joinGroupBattleReply = new join_group_battle_reply();
    private cancel_group_battle_reply cancelGroupBattleReply = new cancel_group_battle_reply();
    private gb_build_team_reply buildTeamReply = new gb_build_team_reply();
    private gb_team_members_reply teamMembersReply = new gb_team_members_reply();
    private gb_kick_member_reply kickMemberReply = new gb_kick_member_reply();
    private fellow_team_reply fellowTeamReply = new fellow_team_reply();
    private fellow_team_reply fellowPVETeamReply = new fellow_team_reply();
    private fellow_team_reply fellowAttackTeam = new fellow_team_reply();
    private fellow_team_reply fellowDefenseTeamOne = new fellow_team_reply();
    private fellow_team_reply fellowDefenseTeamTwo = new fellow_team_reply();
    private fellow_team_reply fellowDefenseTeamThree = new fellow_team_reply();
    /// <summary>
    /// Last known level per fellow id, kept across backup-list replies so a level change can be
    /// detected and announced.
    /// </summary>
    private Dictionary<int, int> fellowIDLevel = new Dictionary<int, int>();
    private get_backup_list_reply fellowBackupListReply = new get_backup_list_reply();
    /// <summary>
    /// Id lookup that mirrors the fellows in fellowBackupListReply. It is rebuilt by
    /// FellowBackupListReply and patched by UpdateFellowList.
    /// </summary>
    private Dictionary<int, pb_fellow_info> fellowBackupDict = new Dictionary<int, pb_fellow_info>();
    private change_team_reply fellowTeamChangeReply = new change_team_reply();
    private feed_fellow_reply fellowFeedReply = new feed_fellow_reply();
    private make_fellow_reply fellowMakeReply = new make_fellow_reply();
    private upgrade_skill_reply upgradeSkillReply = new upgrade_skill_reply();
    private compose_star_book_reply starBookReply = new compose_star_book_reply();
    private notify_fellow_info notifyFellowInfo = new notify_fellow_info();
    private active_halo_reply fellowHaloReply = new active_halo_reply();
    private upgrade_fellow_reply fellowColorReply = new upgrade_fellow_reply();
    private star_fellow_reply fellowStarReply = new star_fellow_reply();
    private guild_disband_reply guildDisband = new guild_disband_reply();
    public guild_leave_reply gleaveReply = new guild_leave_reply();
    private pb_guild_info guildInfo = new pb_guild_info();
    private guild_set_member_pos_reply guildSetMemberPosReply = new guild_set_member_pos_reply();
    private guild_kick_reply guildKickReply = new guild_kick_reply();
    public List<pb_guild_list_one> gRankList = new List<pb_guild_list_one>();
    public int corjUnionResult;

    public List<pb_guild_list_one> glist = new List<pb_guild_list_one>();
    public List<pb_guild_member_one> gmList = new List<pb_guild_member_one>();

    /// <summary>
    /// One bool per setting type; a setting counts as on only when the server sent the value 1.
    /// </summary>
    private Dictionary<GameSettingType, bool> gameSettingContainer = new Dictionary<GameSettingType, bool>();
    /// <summary>
    /// Server-side key/value pairs received through GetKeyReply; GetCustomData reads them.
    /// </summary>
    private Dictionary<string, string> customData = new Dictionary<string, string>();
    private chat_list_reply chatListReply = new chat_list_reply();
    private report_reply playerSubmitReply = new report_reply();

    private first_charge_info_reply firstChargeInfo = new first_charge_info_reply();
    private get_first_charge_award_reply getFirstChargeAwardReply = new get_first_charge_award_reply();
    private roulette_reply rouletteInfo = new roulette_reply();
    private daily_activity_list_reply dailyActivityListReply = new daily_activity_list_reply();
    private daily_activity_finish_reply dailyActivityFinishReply = new daily_activity_finish_reply();
    private daily_activity_update_notify dailyActivityUpdateNotify = new daily_activity_update_notify();
    private gpa_award_list_reply gpaAwardListReply = new gpa_award_list_reply();
    private gpa_award_notify gpaAwardNotify = new gpa_award_notify();
    private get_gpa_award_reply getGpaAwardReply = new get_gpa_award_reply();
    private List<pb_goods_shop_info> arenaShopInfo = new List<pb_goods_shop_info>();
    private List<pb_goods_shop_info> shopInfo = new List<pb_goods_shop_info>();
    public List<pb_goods_shop_info> GshopInfo = new List<pb_goods_shop_info>();
    private shop_info_reply makectInfoReply = new shop_info_reply();
    private shop_buy_reply shopBuyReply = new shop_buy_reply();
    private shop_refresh_reply shopRefreshReply = new shop_refresh_reply();
    public int OrdBuildState { get; set; }
    private buy_coin_reply buyCoinReply = new buy_coin_reply();
    private charged_items_list_reply chargedItems = new charged_items_list_reply();
    private mail_list_reply mailListReply = new mail_list_reply();
    private List<pb_mail_one> otherMailList = new List<pb_mail_one>();
    private List<pb_mail_one> systemMailList = new List<pb_mail_one>();
    private List<pb_mail_one> arenaMailList = new List<pb_mail_one>();
    private mail_get_attachment_reply mailGetAttackMent = new mail_get_attachment_reply();
    private mail_has_new_notice mailHasNewNotice = new mail_has_new_notice();
    private mail_get_all_attachment_reply mailGetAllAttachmentReply = new mail_get_all_attachment_reply();
    private player_other_info_reply playerOtherInfoReply = new player_other_info_reply();
    private charge_success_notify chargeSuccessNotify = new charge_success_notify();

    /// <summary>
    /// True means the data type must be requested again; false means the stored reply is current. A
    /// type with no entry counts as needing a refresh.
    /// </summary>
    private Dictionary<RefreshDataType, bool> refreshPanelContainer = new Dictionary<RefreshDataType, bool>();

    /// <summary>
    /// The containers from here on hold static tables filled by LoadJsonData. Where a file repeats
    /// a key, the first row read is kept.
    /// </summary>
    private Dictionary<int, Equipment> equipContainer = new Dictionary<int, Equipment>();
    private Dictionary<int, Goods> goodsContainer = new Dictionary<int, Goods>();
    private List<BaseDungeon> dungeonList = new List<BaseDungeon>();
    private int fullStren;
    private int maxChallengeCost;
    private int maxDefFirstcost;
    public bool IsShowInitPanle;
    private int maxBuyQuickBattleCost;
    private int maxBuyBossChanllengeCost;
    private int maxGuideId;
    private List<BaseAdvanceDungeon> advanceDungeonList = new List<BaseAdvanceDungeon>();
    private List<List<BaseAdvanceDungeon>> advanceDungeonGroups = new List<List<BaseAdvanceDungeon>>();
    private Dictionary<int, BaseAdvanceDungeon> advanceDungeonContainer = new Dictionary<int, BaseAdvanceDungeon>();
    private Dictionary<int, BaseDungeon> dungeonContainer = new Dictionary<int, BaseDungeon>();
    private Dictionary<int, BaseEquColor> equipColorContainer = new Dictionary<int, BaseEquColor>();
    private Dictionary<int, BaseEquipStrenCost> baseEquipStrenCostContainer = new Dictionary<int, BaseEquipStrenCost>();
    private Dictionary<int, UnionBossInfo> unionBossInfoContainer = new Dictionary<int, UnionBossInfo>();
    private Dictionary<int, BaseHoleSetting> equipHoleContainer = new Dictionary<int, BaseHoleSetting>();
    private Dictionary<int, BaseMonster> monsetrContainer = new Dictionary<int, BaseMonster>();
    private Dictionary<int, BaseSkill> skillContainer = new Dictionary<int, BaseSkill>();
    private Dictionary<int, BaseStone> stoneContainer = new Dictionary<int, BaseStone>();
    private Dictionary<int, BaseStoneUpgrade> stoneUpgradeContainer = new Dictionary<int, BaseStoneUpgrade>();
    private Dictionary<int, string> attributeNameContainer = new Dictionary<int, string>();
    private Dictionary<int, VipFunctions> vipFunctionsContainer = new Dictionary<int, VipFunctions>();
    /// <summary>
    /// Colour strings are stored already wrapped in square brackets, the same form as the fallback
    /// in GetColorValue.
    /// </summary>
    private Dictionary<ColorType, string> colorValuesContainer = new Dictionary<ColorType, string>();
    private Dictionary<int, FellowInfo> fellowInfoContainer = new Dictionary<int, FellowInfo>();
    private List<FellowInfo> fellowInfoList = new List<FellowInfo>();
    public Dictionary<int, int> fellowUpExpContainer = new Dictionary<int, int>();
    public Dictionary<int, int> baseLevelExpcontainer = new Dictionary<int, int>();
    
    private Dictionary<int, FellowStarBook> fellowStarBookContainer = new Dictionary<int, FellowStarBook>();
    private List<FellowStarBook> fellowStarBookList = new List<FellowStarBook>();
    private Dictionary<int, FellowStar> fellowStarContainer = new Dictionary<int, FellowStar>();
    private List<FellowStar> fellowStarList = new List<FellowStar>();
    private Dictionary<int, FellowColor> fellowColorContainer = new Dictionary<int, FellowColor>();
    private List<FellowColor> fellowColorList = new List<FellowColor>();
    private List<FellowHalo> fellowHaloList = new List<FellowHalo>();
    private Dictionary<int, FellowHalo> fellowHaloContainer = new Dictionary<int, FellowHalo>();
    private List<FellowExpItem> fellowExpItemList = new List<FellowExpItem>();
    private Dictionary<int, FellowExpItem> fellowExpItemContainer = new Dictionary<int, FellowExpItem>();
    /// <summary>
    /// Player level mapped to an unlock value, from the type 2 rows of base_level_limit.
    /// skillUnlockLimit below holds the type 1 rows in the same shape.
    /// </summary>
    private Dictionary<int, int> fellowUnlockLimit = new Dictionary<int, int>();
    private Dictionary<int, int> skillUnlockLimit = new Dictionary<int, int>();
    private Dictionary<int, BaseArtifact> artifactContainer = new Dictionary<int, BaseArtifact>();
    private Dictionary<int, BaseArtifactLevel> artifactLevelContainer = new Dictionary<int, BaseArtifactLevel>();
    private Dictionary<int, string> uiTextContainer = new Dictionary<int, string>();
    private Dictionary<int, string> labelTextContainer = new Dictionary<int, string>();
    /// <summary>
    /// Skill index 1 to 4 mapped to the level taken from the game options. The map is rebuilt on
    /// every set of GameOptionContainer.
    /// </summary>
    private Dictionary<int, int> heroSkillLimitLeve = new Dictionary<int, int>();
    /// <summary>
    /// Purchase number, counted from 1, mapped to its price. The price table is built from the game
    /// options; purchases past the end use maxChallengeCost.
    /// </summary>
    private Dictionary<int, int> buyChallengePlayerCost = new Dictionary<int, int>();
    private Dictionary<int, int> buyDefFirstBuyCost = new Dictionary<int, int>();
    private Dictionary<int, ExceptionData> exceptionContainer = new Dictionary<int, ExceptionData>();
    private List<BaseSpecialMakeSetting> baseSpecialMakeSettingList = new List<BaseSpecialMakeSetting>();
    private Dictionary<int, BaseSkillLearn> baseSkillLearContainer = new Dictionary<int, BaseSkillLearn>();
    private Dictionary<int, BaseDailyActivity> dailyActivity = new Dictionary<int, BaseDailyActivity>();
    private Dictionary<int, BaseActiveLimitBuy> activeLimitBuyDic = new Dictionary<int, BaseActiveLimitBuy>();
    private Dictionary<Goods, int> luckDrawList = new Dictionary<Goods, int>();
    private List<Goods> luckDrawGoodsList = new List<Goods>();
    private Dictionary<int, List<HalosGoodsCost>> halosUpgradeCostDic = new Dictionary<int, List<HalosGoodsCost>>();
    private Dictionary<int, List<HalosGoodsCost>> openPlayerHaloCostDic = new Dictionary<int, List<HalosGoodsCost>>();
    private List<RecommonEvents> recommonEventList = new List<RecommonEvents>();
    private GameOptions gameOptionContainer = new GameOptions();
    private Dictionary<int, int> buyQuickBattleCostContainer = new Dictionary<int, int>();
    private List<Servers> serverList = new List<Servers>();
    /// <summary>
    /// Offline messages grouped by message_type; each group is sorted by id once loading is done.
    /// </summary>
    public Dictionary<int, List<OfflineMessage>> offlineMsgContainer = new Dictionary<int, List<OfflineMessage>>();
    private Dictionary<int, FirstRechargeAward> rechargeAward = new Dictionary<int, FirstRechargeAward>();
    /// <summary>
    /// Group battle start time points parsed from the game options, one int per listed value.
    /// </summary>
    private List<int> groupBattleTime = new List<int>();
    private Dictionary<int, BaseAward> growupGiftList = new Dictionary<int, BaseAward>();
    private Dictionary<int, BaseDailyActivityAward> dailyActivityAwardList =
        new Dictionary<int, BaseDailyActivityAward>();
    private get_special_activity_reply getSpecialactivityReply = new get_special_activity_reply();
    private Dictionary<int, get_special_activity_reply> getSpecialactivityReplyList = new Dictionary<int, get_special_activity_reply>();
    private get_special_activity_award_reply getSpecialActivityAwardReply = new get_special_activity_award_reply();
    private special_activity_update_notify specialActivityUpdateNotify = new special_activity_update_notify();
    private game_activiy_list_reply gameActivietListReply = new game_activiy_list_reply();
    private Dictionary<int, BaseRechargeGoods> rechargeGoodsList = new Dictionary<int, BaseRechargeGoods>();

    private AccountData accountData = new AccountData("996", "<PASSWORD>");

    private Dictionary<int, MultiLanguageText> multiLanguageTextContainer = new Dictionary<int, MultiLanguageText>();

    private Dictionary<int, int> mapDropRateContainer = new Dictionary<int, int>();

    private Dictionary<int, HeroRecruiteType> heroRecruiteTypeContainer = new Dictionary<int, HeroRecruiteType>();
    private List<int> normalRecruiteHeroList = new List<int>();
    private List<int> diamondRecruiteHeroList = new List<int>();
    private Dictionary<int, int> buyBossChanlengeCostContainer = new Dictionary<int, int>();
    private List<int> buyCoinCosts = new List<int>();
    private List<int> buyAdvanceDungeonTimeCosts = new List<int>();

    private Dictionary<int, BuffType> buffTypeContainer = new Dictionary<int, BuffType>();
    private Dictionary<int, string> harmTypeContainer = new Dictionary<int, string>();

    /**编辑器编写的老引导配置**/
    private Dictionary<int, List<GuideData>> guideContainer = new Dictionary<int, List<GuideData>>();
    public DragEvent dragObj;

    /**新引导配置**/
    private List<NewGuideData> guid2DataList = new List<NewGuideData>();
    private Dictionary<int, BaseEventAward> eventAwaerList = new Dictionary<int, BaseEventAward>();
    private Dictionary<int, BaseActivityInfo> baseActivityInfoList = new Dictionary<int, BaseActivityInfo>();
    private List<News> news = new List<News>();
    private Dictionary<int, ComposeGoods> composeGoodsList = new Dictionary<int, ComposeGoods>();
    /// <summary>
    /// Bool events raised with true when a check finds something to flag and false otherwise.
    /// Callers test for subscribers before raising, except StartCheckHero.
    /// </summary>
    public event OneParamaterDelegate<bool> CheckBag;
    public event OneParamaterDelegate<bool> CheckEquipment;
    public event OneParamaterDelegate<bool> CheckComposeHero;
    public event OneParamaterDelegate<bool> CheckFellowEquip;
    public event OneParamaterDelegate<bool> CheckFellowTeamEmpty;
    private List<com_pb_goods_info> equipmentDetailsList = new List<com_pb_goods_info>();
    private List<com_pb_goods_info> equipmengBeSmeltingList = new List<com_pb_goods_info>();
    private List<ArenaRankingReward> rankingRewardData = new List<ArenaRankingReward>();
    private List<CrystalRankingReward> crystalRankingRewardData = new List<CrystalRankingReward>();
    public event NullParamaterDelegate CheckHero;
    public event NullParamaterDelegate CheckSkill;

    private PanelOpenState panelState = new PanelOpenState();
    private PanelLoginState loginState = new PanelLoginState();

    public ArenaType arenatype = ArenaType.group;

    public event NullParamaterDelegate CheckSmelt;
    public event OneParamaterDelegate<bool> CheckNewGift;
    public event OneParamaterDelegate<bool> CheckNewMail;
    public event OneParamaterDelegate<bool> CheckNewActivity;
    public event OneParamaterDelegate<bool> CheckFreeDiamondChest;
    public event OneParamaterDelegate<bool> CheckNewBattlefield;
    public event OneParamaterDelegate<pb_fellow_info> UpdateHero;

    /// <summary>
    /// Counts the crystal battle timer down by one per call. A reminder is spent only while 1 to 9
    /// seconds remain and role_state is 1. The count starts at 2, so the first qualifying call
    /// drops it to 1 and broadcasts. The next drops it to 0 without broadcasting, so one reminder
    /// goes out. Nothing in this class restores the count.
    /// </summary>
    public void CrystalOneSecondsPassed()
    {
        if (crystalTotalTime < 10 && crystalTotalTime > 0 && crystalBattleInfoReply.role_state == 1)
        {
            crystalRemindCount--;
            if (crystalRemindCount > 0)
            {
                // Text 200163 is used as a format string with text 200130 as its argument; both
                // are looked up through GetText in the current language.
                io.broadManager.InsertBroad(string.Format(GetText(200163), GetText(200130)), BroadEvent.local_event);
            }
           
        }
        crystalTotalTime--;
    }
    /// <summary>
    /// 集团战时间倒数
    /// </summary>
    public void GroupBattleOneSecondsPassed()
    {
        // Same countdown as CrystalOneSecondsPassed, for the group battle: one reminder goes out
        // while 1 to 9 seconds remain and role_state is 1, and the timer drops by one on every
        // call.
        if (groupBattleTotalTime < 10 && groupBattleTotalTime > 0 && groupBattleInfoReply.role_state == 1)
        {
            groupBattleRemindCount--;
            if (groupBattleRemindCount > 0)
            {
                // Formats text 200163 with text 200057 as its argument.
                io.broadManager.InsertBroad(string.Format(GetText(200163),GetText(200057)), BroadEvent.local_event);
            }
            
        }
        groupBattleTotalTime--;
    }
    /// <summary>
    /// Loads every listed table from Data/&lt;name&gt; through io.LoadPrefab and hands its text to
    /// LoadJsonData, in array order. A missing asset is logged and skipped, so the tables after it
    /// still load.
    /// </summary>
    public void LoadLocalData()
    {
        // Order matters in two places. base_goods comes before game_options because the
        // GameOptionContainer setter resolves halo cost goods through GetGoods. For a text id
        // found in several text files, the first file loaded keeps it, so multiLanguageText3 wins
        // over 2, 2 over 1, and all three over helptext.
        string[] fileNames =
		{
			"base_equip",
			"base_dungeon",
			"base_goods",
			"base_skill",
			"base_stone",
			"base_mon",
			"base_hole_setting",
			"base_equip_color_setting",
			"base_vip",
			"attribute_dictionary",
			"base_fellow",
			"equip_color",
			"base_arena_daily_award",
			"base_level_limit",
			"base_artifact",
			"notice",
			"base_special_make_setting",
			"base_arena_set",
			"base_skill_learn",
			"base_daily_activity",
			"game_options",
			"base_progress_award_activity",
			"servers",
			"base_charge",
			"servers",
			"multiLanguageText3",
			"multiLanguageText2",
			"multiLanguageText1",
			"base_dungeon_drop",
			"base_fellow_ratio",
			"base_fellow_color",
			"base_fellow_env",
			"base_fellow_star",
			"base_fellow_star_book",
            "base_buffer_info",
            "guide",
			"helptext", 
			"base_harm_reason", 
		    "base_money_activity", 
		    "news",
            "base_compose",
		    "rand_name", 
		    "base_stone_upgrade", 
            "base_artifact_level",
            "base_fellow_halo",
            "base_fellow_exp_item",
		    "base_activity_limit_buy", 
            "base_activity_info",
            "base_equip_stren_cost",
            "guide1",
            "base_advance_dungeon",
            "base_guild_boss",
		    "base_fellow_exp", //各个等级升级需要的经验
		    "offline_message", //离线消息
		    "base_level_exp", //各个等级禁需要的经验
            "base_guild_battle_crystal_award",
            "local_broad_message",
            "recommon_events"

        };

        foreach (string file in fileNames)
        {
            // A loaded object that isn't a TextAsset becomes null through the 'as' cast and gets
            // the same logged skip as a missing asset.
            TextAsset json = io.LoadPrefab("Data/" + file) as TextAsset;
            if (json == null)
            {
                Debug.LogError(" load text null : " + file);
                continue;
            }
            LoadJsonData(file, json.text);
        }
    }

    /// <summary>
    /// Handles one table, chosen by asset name. Most cases deserialize a JSON array into row
    /// objects and add each row under its key, skipping rows whose key is already present. The
    /// first row wins, and loading a file again doesn't throw. Several cases also turn bracketed
    /// strings such as "[1,2,3]" into lists through the helpers below. Names with no case fall to
    /// the default and change nothing.
    /// </summary>
    public void LoadJsonData(string fileName, string content)
    {
        switch (fileName)
        {
            case "rand_name":
                // Null or empty content leaves randomNames as it was.
                if (content != string.Empty && content != null)
                {
                    randomNames = JArray.Parse(content);
                }
                break;
            case "attribute_dictionary":
                List<AttributeName> attNameList = JsonConvert.DeserializeObject<List<AttributeName>>(content);
                foreach (AttributeName attName in attNameList)
                {
                    if (!attributeNameContainer.ContainsKey(attName.id))
                    {
                        attributeNameContainer.Add(attName.id, attName.name);
                    }
                }
                break;
            case "base_equip":
                List<Equipment> equiplist = JsonConvert.DeserializeObject<List<Equipment>>(content);
                foreach (Equipment Base_Equip_Info in equiplist)
                {
                    if (!equipContainer.ContainsKey(Base_Equip_Info.id))
                    {
                        equipContainer.Add(Base_Equip_Info.id, Base_Equip_Info);
                    }
                }
                break;
            case "base_dungeon":
                // dungeonList keeps every row as loaded, while dungeonContainer keeps the first
                // row per id. monRatios is parsed only for rows that enter the container.
                dungeonList = JsonConvert.DeserializeObject<List<BaseDungeon>>(content);
                foreach (BaseDungeon item in dungeonList)
                {
                    if (!dungeonContainer.ContainsKey(item.id))
                    {
                        item.monRatios = GetIntFromString(item.mons_ratio);
                        dungeonContainer.Add(item.id, item);
                    }
                }
                break;
            case "base_advance_dungeon":
                // Each row's drop strings are nested triples. GetCellStringFromString removes the
                // brackets outright, so "[[1001,1,5],[0,1,2]]" becomes the flat tokens
                // 1001,1,5,0,1,2.
                advanceDungeonList = JsonConvert.DeserializeObject<List<BaseAdvanceDungeon>>(content);
                foreach (BaseAdvanceDungeon item in advanceDungeonList)
                {
                    item.bossIds = GetIntFromString(item.bosslist);
                    string[] strList = GetCellStringFromString(item.init_drops);
                    item.initDrops = new List<BaseAdvanceDungeonDrops>();
                    item.secondDrops = new List<BaseAdvanceDungeonDrops>();
                    // Reads triples and keeps the first value as tid and the third as count; the
                    // middle value is skipped. The Length - 2 bound drops a trailing incomplete
                    // triple. In the example above, 1001 gives a drop of 5, and the triple with
                    // tid 0 is skipped because only positive tids are kept, including tids that
                    // failed to parse as 0.
                    for (int i = 0; i < strList.Length - 2; i += 3)
                    {
                        BaseAdvanceDungeonDrops cell = new BaseAdvanceDungeonDrops();
                        int num = 0;
                        int.TryParse(strList[i], out num);
                        if (num > 0)
                        {
                            cell.tid = num;
                            // A count that fails to parse is stored as 0, because TryParse writes
                            // 0 on failure.
                            int.TryParse(strList[i + 2], out num);
                            cell.num = num;
                            item.initDrops.Add(cell);
                        }
                    }
                    // Same triple parsing, applied to the drops string and collected into
                    // secondDrops.
                    string[] strList1 = GetCellStringFromString(item.drops);
                    for (int i = 0; i < strList1.Length - 2; i += 3)
                    {
                        BaseAdvanceDungeonDrops cell = new BaseAdvanceDungeonDrops();
                        int num = 0;
                        int.TryParse(strList1[i], out num);
                        if (num > 0)
                        {
                            cell.tid = num;
                            int.TryParse(strList1[i + 2], out num);
                            cell.num = num;
                            item.secondDrops.Add(cell);
                        }
                    }
                    // Drop lists are rebuilt for every row, but only the first row per id enters
                    // the container; advanceDungeonList still holds all rows.
                    if (!advanceDungeonContainer.ContainsKey(item.id))
                    {
                        advanceDungeonContainer.Add(item.id, item);
                    }
                }
                // Grouping runs after every row is parsed, over advanceDungeonList in file order.
                AnaAdvanceDungeons();
                break;
            case "base_guild_boss":
                List<UnionBossInfo> unionBossInfoList = JsonConvert.DeserializeObject<List<UnionBossInfo>>(content);
                foreach (UnionBossInfo ub in unionBossInfoList)
                {
                    if (!unionBossInfoContainer.ContainsKey(ub.id))
                    {
                        unionBossInfoContainer.Add(ub.id, ub);
                    }
                }
                break;
            case "base_goods":
                List<Goods> goodlist = JsonConvert.DeserializeObject<List<Goods>>(content);
                foreach (Goods Base_Goods_Info in goodlist)
                {
                    if (!goodsContainer.ContainsKey(Base_Goods_Info.id))
                    {
                        goodsContainer.Add(Base_Goods_Info.id, Base_Goods_Info);
                    }
                }
                break;
            case "base_skill":
                List<BaseSkill> skillRuleList = JsonConvert.DeserializeObject<List<BaseSkill>>(content);
                foreach (BaseSkill item in skillRuleList)
                {
                    if (!skillContainer.ContainsKey(item.skill_id))
                    {
                        skillContainer.Add(item.skill_id, item);
                    }
                }
                break;
            case "base_stone":
                List<BaseStone> stoneRuleList = JsonConvert.DeserializeObject<List<BaseStone>>(content);
                foreach (BaseStone stone in stoneRuleList)
                {
                    if (!stoneContainer.ContainsKey(stone.id))
                    {
                        stoneContainer.Add(stone.id, stone);
                    }
                }
                break;
            case "base_stone_upgrade":
                List<BaseStoneUpgrade> stoneUpgradeRuleList = JsonConvert.DeserializeObject<List<BaseStoneUpgrade>>(content);
                foreach (BaseStoneUpgrade stoneUpgrade in stoneUpgradeRuleList)
                {
                    // Keyed by stone level; GetStoneLucy reads max_lucky from here.
                    if (!stoneUpgradeContainer.ContainsKey(stoneUpgrade.level))
                    {
                        stoneUpgradeContainer.Add(stoneUpgrade.level, stoneUpgrade);
                    }
                }
                break;
            case "base_mon":
                List<BaseMonster> monsterRuleList = JsonConvert.DeserializeObject<List<BaseMonster>>(content);
                foreach (BaseMonster item in monsterRuleList)
                {
                    // Skill ids are parsed for every monster row, including rows whose id is
                    // already stored and so never enter the container.
                    item.skillIds = GetIntFromString(item.skills);
                    if (!monsetrContainer.ContainsKey(item.id))
                    {
                        monsetrContainer.Add(item.id, item);
                    }
                }
                break;
            case "base_hole_setting":
                List<BaseHoleSetting> holeRuleList = JsonConvert.DeserializeObject<List<BaseHoleSetting>>(content);
                foreach (BaseHoleSetting item in holeRuleList)
                {
                    if (!equipHoleContainer.ContainsKey(item.index))
                    {
                        equipHoleContainer.Add(item.index, item);
                    }
                }
                break;
            case "base_equip_color_setting":
                List<BaseEquColor> equColorList = JsonConvert.DeserializeObject<List<BaseEquColor>>(content);
                foreach (BaseEquColor item in equColorList)
                {
                    if (!equipColorContainer.ContainsKey(item.color))
                    {
                        equipColorContainer.Add(item.color, item);
                    }
                }
                break;
            case "base_equip_stren_cost":
                List<BaseEquipStrenCost> baseEquipStrenCostList = JsonConvert.DeserializeObject<List<BaseEquipStrenCost>>(content);
                foreach (BaseEquipStrenCost item in baseEquipStrenCostList)
                {
                    if (!baseEquipStrenCostContainer.ContainsKey(item.level))
                    {

                        baseEquipStrenCostContainer.Add(item.level, item);
                    }
                }
                break;
            case "base_vip":
                List<VipFunctions> vipFunctionList = JsonConvert.DeserializeObject<List<VipFunctions>>(content);
                foreach (VipFunctions item in vipFunctionList)
                {
                    if (!vipFunctionsContainer.ContainsKey(item.level))
                    {
                        vipFunctionsContainer.Add(item.level, item);
                    }
                }
                break;
            case "equip_color":
                List<ColorValue> colorList = JsonConvert.DeserializeObject<List<ColorValue>>(content);
                foreach (ColorValue col in colorList)
                {
                    // The enum key is the numeric value cast to ColorType, so a colour row with a
                    // value outside the enum is still stored under that number.
                    if (!colorValuesContainer.ContainsKey((ColorType)col.value))
                    {
                        colorValuesContainer.Add((ColorType)col.value, "[" + col.color_value + "]");
                    }
                }
                break;
            case "base_fellow":
                fellowInfoList = JsonConvert.DeserializeObject<List<FellowInfo>>(content);
                foreach (FellowInfo info in fellowInfoList)
                {
                    info.skillIDs = new List<int>();
                    string skills = info.skills;
                    // Substring drops the first and last characters, the brackets, before
                    // splitting, so "[101,102]" yields 101 and 102. A token that fails to parse is
                    // added as 0, because TryParse writes 0 on failure, so "[]" yields a single 0.
                    // Halos are parsed the same way below.
                    string[] indxs = skills.Substring(1, skills.Length - 2).Split(',');
                    int indx = 0;
                    for (int i = 0; i < indxs.Length; i++)
                    {
                        int.TryParse(indxs[i], out indx);
                        info.skillIDs.Add(indx);
                    }
                    info.haloIDs = new List<int>();
                    string halos = info.halos;
                    int num = 0;
                    string[] haloStr = halos.Substring(1, halos.Length - 2).Split(',');
                    for (int i = 0; i < haloStr.Length; i++)
                    {
                        int.TryParse(haloStr[i], out num);
                        info.haloIDs.Add(num);
                    }
                    if (!fellowInfoContainer.ContainsKey(info.id))
                    {
                        fellowInfoContainer.Add(info.id, info);
                    }
                }
                // Sorting with Utils.CompareFellowListByColorTypeLevel and then reversing leaves
                // GetFellowInfoList in that comparer's descending order; the container is not
                // affected.
                fellowInfoList.Sort(Utils.CompareFellowListByColorTypeLevel);
                fellowInfoList.Reverse();
                break;
            case "base_fellow_star":
                fellowStarList = JsonConvert.DeserializeObject<List<FellowStar>>(content);
                foreach (FellowStar item in fellowStarList)
                {
                    if (!fellowStarContainer.ContainsKey(item.level))
                    {
                        fellowStarContainer.Add(item.level, item);
                    }
                }
                break;
            case "base_fellow_star_book":
                fellowStarBookList = JsonConvert.DeserializeObject<List<FellowStarBook>>(content);
                foreach (FellowStarBook item in fellowStarBookList)
                {
                    if (!fellowStarBookContainer.ContainsKey(item.id))
                    {
                        fellowStarBookContainer.Add(item.id, item);
                    }
                }
                break;
            case "base_fellow_color":
                fellowColorList = JsonConvert.DeserializeObject<List<FellowColor>>(content);
                foreach (FellowColor item in fellowColorList)
                {
                    if (!fellowColorContainer.ContainsKey(item.color))
                    {
                        fellowColorContainer.Add(item.color, item);
                    }
                }
                break;
            case "base_fellow_halo":
                fellowHaloList = JsonConvert.DeserializeObject<List<FellowHalo>>(content);
                foreach (FellowHalo item in fellowHaloList)
                {
                    if (!fellowHaloContainer.ContainsKey(item.id))
                    {
                        fellowHaloContainer.Add(item.id, item);
                    }
                }
                break;
            case "base_fellow_exp_item":
                fellowExpItemList = JsonConvert.DeserializeObject<List<FellowExpItem>>(content);
                foreach (FellowExpItem item in fellowExpItemList)
                {
                    if (!fellowExpItemContainer.ContainsKey(item.id))
                    {
                        fellowExpItemContainer.Add(item.id, item);
                    }
                }
                break;
            case "base_arena_daily_award":
                List<ArenaRankingReward> rankingRewardList = JsonConvert.DeserializeObject<List<ArenaRankingReward>>(content);
                foreach (ArenaRankingReward reward in rankingRewardList)
                {
                    reward.awardList = new Dictionary<int, int>();
                    string awardsList = reward.awards;
                    // Brackets become spaces, and Substring then drops the outer two characters,
                    // which are now spaces. "[[1,10],[2,5]]" becomes " 1,10 , 2,5 " and splits
                    // into " 1", "10 ", " 2", "5 ". TryParse ignores the surrounding spaces.
                    awardsList = awardsList.Replace('[', ' ');
                    awardsList = awardsList.Replace(']', ' ');
                    string[] indxs = awardsList.Substring(1, awardsList.Length - 2).Split(',');
                    int goodsCount = 0;
                    int goodsId = 0;
                    // Reads (goods id, count) pairs, so the example gives 1→10 and 2→5. An odd
                    // trailing token is ignored, and a repeated goods id keeps its first count.
                    for (int i = 1; i < indxs.Length; i += 2)
                    {
                        int.TryParse(indxs[i - 1], out goodsId);
                        int.TryParse(indxs[i], out goodsCount);
                        if (!reward.awardList.ContainsKey(goodsId))
                        {
                            reward.awardList.Add(goodsId, goodsCount);
                        }
                    }

                    // Rows stay in file order, and GetRankingReward returns the first row whose
                    // range and type match, so earlier rows take priority where ranges overlap.
                    if (!rankingRewardData.Contains(reward))
                        rankingRewardData.Add(reward);
                }
                break;
            case "base_guild_battle_crystal_award":
                List<CrystalRankingReward> crystalRewardList = JsonConvert.DeserializeObject<List<CrystalRankingReward>>(content);
                foreach (CrystalRankingReward reward in crystalRewardList)
                {
                    reward.awardList = new Dictionary<int, int>();
                    string awardsList = reward.awards;
                    awardsList = awardsList.Replace('[', ' ');
                    awardsList = awardsList.Replace(']', ' ');
                    string[] indxs = awardsList.Substring(1, awardsList.Length - 2).Split(',');
                    int goodsCount = 0;
                    int goodsId = 0;
                    for (int i = 1; i < indxs.Length; i += 2)
                    {
                        int.TryParse(indxs[i - 1], out goodsId);
                        int.TryParse(indxs[i], out goodsCount);
                        if (!reward.awardList.ContainsKey(goodsId))
                        {
                            reward.awardList.Add(goodsId, goodsCount);
                        }
                    }

                    // Crystal rewards use the same pair parsing but are appended with no duplicate
                    // check. GetCrystalRankingReward collects text from every matching row.
                    crystalRankingRewardData.Add(reward);
                }
                break;
            case "base_level_limit":
                List<BaseLeveLimit> limitList = JsonConvert.DeserializeObject<List<BaseLeveLimit>>(content);
                foreach (BaseLeveLimit limit in limitList)
                {
                    // Type 1 rows go to skillUnlockLimit and type 2 rows to fellowUnlockLimit,
                    // each keyed by player level; rows of any other type are ignored.
                    if (limit.type == 1)
                    {
                        if (!skillUnlockLimit.ContainsKey(limit.level))
                        {
                            skillUnlockLimit.Add(limit.level, limit.value);
                        }
                    }
                    else if (limit.type == 2)
                    {
                        if (!fellowUnlockLimit.ContainsKey(limit.level))
                        {
                            fellowUnlockLimit.Add(limit.level, limit.value);
                        }
                    }
                }
                break;
            case "base_artifact":
                List<BaseArtifact> artifactList = JsonConvert.DeserializeObject<List<BaseArtifact>>(content);
                foreach (BaseArtifact item in artifactList)
                {
                    if (!artifactContainer.ContainsKey(item.id))
                    {
                        artifactContainer.Add(item.id, item);
                    }
                }
                break;
            case "base_artifact_level":
                List<BaseArtifactLevel> artifactLevelList = JsonConvert.DeserializeObject<List<BaseArtifactLevel>>(content);
                foreach (BaseArtifactLevel item in artifactLevelList)
                {
                    // Each artifact level's cost strings are parsed into int lists for every row,
                    // but only the first row per level is kept.
                    item.inherit_costList = GetIntFromString(item.inherit_cost);
                    item.feed_costList = GetIntFromString(item.feed_cost);
                    item.combine_costList = GetIntFromString(item.combine_cost);
                    if (!artifactLevelContainer.ContainsKey(item.level))
                    {
                        artifactLevelContainer.Add(item.level, item);
                    }
                }
                break;
            case "game_options":
                // The asset holds one object, not an array, so it is wrapped in brackets to reuse
                // the list deserializer. Assigning through GameOptionContainer rather than the
                // field builds the cost tables and halo costs derived from the options.
                content = "[" + content + "]";
                List<GameOptions> optionList = JsonConvert.DeserializeObject<List<GameOptions>>(content);
                if (optionList.Count > 0)
                {
                    GameOptionContainer = optionList[0];
                }
                break;
            case "base_progress_award_activity":
                List<BaseAward> growupList = JsonConvert.DeserializeObject<List<BaseAward>>(content);
                foreach (BaseAward gift in growupList)
                {
                    // Duplicate ids are skipped before their awards are parsed, so a repeated row
                    // costs nothing.
                    if (GrowupGiftList.ContainsKey(gift.id))
                    {
                        continue;
                    }
                    gift.award = new List<Awards>();
                    // awards is a flat list of (goods id, count) pairs once brackets become
                    // spaces, so "[[5,2],[6,1]]" gives 5×2 and 6×1. int.Parse accepts the leftover
                    // spaces. An odd final id creates an Awards object that is never added to the
                    // list.
                    string[] str = GetStringFromString(gift.awards);
                    Awards awards = null;
                    for (int i = 0; i < str.Length; i++)
                    {
                        if (i%2 == 0)
                        {
                            awards = new Awards();
                            awards.id = int.Parse(str[i]);
                        }
                        else
                        {
                            awards.num = int.Parse(str[i]);
                            gift.award.Add(awards);
                        }
                    }
                    GrowupGiftList.Add(gift.id, gift);
                }
                break;
            case "base_money_activity":
                List<BaseEventAward> moneyActList = JsonConvert.DeserializeObject<List<BaseEventAward>>(content);
                foreach (BaseEventAward gift in moneyActList)
                {
                    if (EventAwaerList.ContainsKey(gift.id))
                    {
                        continue;
                    }
                    gift.Awards = new List<DayActAward>();
                    // Same pair layout as the growth awards, stored as DayActAward entries with
                    // tid and num.
                    string[] str = GetStringFromString(gift.awards);
                    DayActAward awards = null;
                    for (int i = 0; i < str.Length; i++)
                    {
                        if (i % 2 == 0)
                        {
                            awards = new DayActAward();
                            awards.tid = int.Parse(str[i]);
                        }
                        else
                        {
                            awards.num = int.Parse(str[i]);
                            gift.Awards.Add(awards);
                        }
                    }
                    EventAwaerList.Add(gift.id, gift);
                }
                break;
            case "base_activity_info":
                List<BaseActivityInfo> baseActList = JsonConvert.DeserializeObject<List<BaseActivityInfo>>(content);
                foreach (BaseActivityInfo item in baseActList)
                {
                    if (!baseActivityInfoList.ContainsKey(item.id))
                    {
                        // Literal backslash-n pairs in the description become real newlines, but
                        // only for rows that enter the dictionary.
                        item.desc = item.desc.Replace("\\n", "\n");
                        baseActivityInfoList.Add(item.id, item);
                    }
                }
                break;
            case "base_daily_activity":
                List<BaseDailyActivityAward> dailyActrLiveList = JsonConvert.DeserializeObject<List<BaseDailyActivityAward>>(content);
                foreach (BaseDailyActivityAward gift in dailyActrLiveList)
                {
                    if (DailyActivityAwardList.ContainsKey(gift.id))
                    {
                        continue;
                    }
                    gift.AwardList = new List<DayActAward>();
                    // Same (tid, count) pair parsing as base_money_activity.
                    string[] str = GetStringFromString(gift.awards);
                    DayActAward awards = null;
                    for (int i = 0; i < str.Length; i++)
                    {
                        if (i % 2 == 0)
                        {
                            awards = new DayActAward();
                            awards.tid = int.Parse(str[i]);
                        }
                        else
                        {
                            awards.num = int.Parse(str[i]);
                            gift.AwardList.Add(awards);
                        }
                    }
                    DailyActivityAwardList.Add(gift.id, gift);
                }
                break;
            case "base_activity_limit_buy":
                List<BaseActiveLimitBuy> activeLimitBuyList = JsonConvert.DeserializeObject<List<BaseActiveLimitBuy>>(content);
                foreach (BaseActiveLimitBuy item in activeLimitBuyList)
                {
                    if (!activeLimitBuyDic.ContainsKey(item.id))
                    {
                        activeLimitBuyDic.Add(item.id, item);
                    }
                }
                break;
            case "base_charge":
                List<BaseRechargeGoods> baseCharge = JsonConvert.DeserializeObject<List<BaseRechargeGoods>>(content);
                foreach (BaseRechargeGoods item in baseCharge)
                {
                    if (!RechargeGoodsList.ContainsKey(item.id))
                    {
                        RechargeGoodsList.Add(item.id, item);
                    }
                }
                break;
            case "notice":
                List<ExceptionData> exceptionList = JsonConvert.DeserializeObject<List<ExceptionData>>(content);
                foreach (ExceptionData exception in exceptionList)
                {
                    if (!exceptionContainer.ContainsKey(exception.id))
                    {
                        exceptionContainer.Add(exception.id, exception);
                    }
                }
                break;
            case "base_special_make_setting":
                List<BaseSpecialMakeSetting> settingList = JsonConvert.DeserializeObject<List<BaseSpecialMakeSetting>>(content);
                foreach (BaseSpecialMakeSetting settingInfo in settingList)
                {
                    // Rows stay in file order; GetSpecialMakeSettingInfo returns the first row
                    // that matches both type and artifact position.
                    if (!BaseSpecialMakeSettingList.Contains(settingInfo))
                    {
                        BaseSpecialMakeSettingList.Add(settingInfo);
                    }
                }
                break;
            case "base_arena_set":
                break;
            case "base_skill_learn":
                List<BaseSkillLearn> skillLearnList = JsonConvert.DeserializeObject<List<BaseSkillLearn>>(content);
                foreach (BaseSkillLearn learn in skillLearnList)
                {
                    if (!baseSkillLearContainer.ContainsKey(learn.skill_id))
                    {
                        baseSkillLearContainer.Add(learn.skill_id, learn);
                    }
                }
                break;
            case "servers":
                // Each load replaces the list and then sorts it with Utils.CompareServerListById.
                serverList = JsonConvert.DeserializeObject<List<Servers>>(content);
                serverList.Sort(Utils.CompareServerListById);
                break;
            case "helptext":
            case "multiLanguageText1":
            case "multiLanguageText2":
            case "multiLanguageText3":
                // The helptext and three multiLanguageText files share one container keyed by
                // numeric id, and rows whose id doesn't parse as an int are ignored. The first
                // file to supply an id keeps it, and only that row has its newlines unescaped in
                // both languages.
                List<MultiLanguageText> textlist = JsonConvert.DeserializeObject<List<MultiLanguageText>>(content);

                int temp = 0;
                foreach (MultiLanguageText group in textlist)
                {
                    if (int.TryParse(group.id, out temp))
                    {
                        if (!multiLanguageTextContainer.ContainsKey(temp))
                        {
                            group.en = group.en.Replace("\\n", "\n");
                            group.chs = group.chs.Replace("\\n", "\n");
                            multiLanguageTextContainer.Add(temp, group);
                        }
                        if (group.id == "50011")
                        {
                            Debug.Log(group.en);
                        }
                    }
                }
                break;
            case "base_dungeon_drop":
                List<MapDropRate> mapDropRateList = JsonConvert.DeserializeObject<List<MapDropRate>>(content);
                foreach (MapDropRate rate in mapDropRateList)
                {
                    if (!mapDropRateContainer.ContainsKey(rate.dungeon_id))
                    {
                        // Only the monster equipment drop ratio is kept per dungeon;
                        // GetMapDropRate returns 0 for dungeons without a row.
                        mapDropRateContainer.Add(rate.dungeon_id, rate.mon_equip_drop_ratio);
                    }
                }
                break;
            case "base_fellow_ratio":
                List<HeroRecruiteType> heroRecruTypeList = JsonConvert.DeserializeObject<List<HeroRecruiteType>>(content);
                foreach (HeroRecruiteType type in heroRecruTypeList)
                {
                    if (!heroRecruiteTypeContainer.ContainsKey(type.id))
                    {
                        heroRecruiteTypeContainer.Add(type.id, type);
                    }
                    // A fellow id joins the normal or the diamond recruit list when the matching
                    // ratio field is exactly 1; both can apply. These lists are appended with no
                    // duplicate check.
                    if (type.normal_ration == 1)
                    {
                        normalRecruiteHeroList.Add(type.id);
                    }
                    if (type.gold_ratio == 1)
                    {
                        diamondRecruiteHeroList.Add(type.id);
                    }
                }
                break;
            case "base_buffer_info":
                List<BuffType> buffTypeList = JsonConvert.DeserializeObject<List<BuffType>>(content);
                foreach (var item in buffTypeList)
                {
                    // isDebuff is derived from the type string and is set only for the exact value
                    // "debuff".
                    if (item.type == "debuff")
                    {
                        item.isDebuff = true;
                    }
                    if (!buffTypeContainer.ContainsKey(item.id))
                        buffTypeContainer.Add(item.id, item);
                }
                break;
            case "news":
                List<News> newsList = JsonConvert.DeserializeObject<List<News>>(content);
                foreach (News item in newsList)
                {
                    item.notice = item.notice.Replace("\\n", "\n");
                    // News rows are appended in file order with newlines unescaped and no id
                    // check.
                    News.Add(item);
                }
                break;
            case "base_compose":
                List<ComposeGoods> composeList = JsonConvert.DeserializeObject<List<ComposeGoods>>(content);
                foreach (ComposeGoods compose in composeList)
                {
                    // Keyed by material id, so each material maps to the first compose rule that
                    // uses it.
                    if (!composeGoodsList.ContainsKey(compose.material_id))
                    {
                        composeGoodsList.Add(compose.material_id, compose);
                    }
                }
                break;
            case "base_harm_reason":
                List<HarmType> harmTypeList = JsonConvert.DeserializeObject<List<HarmType>>(content);
                foreach (HarmType h in harmTypeList)
                {
                    if (!harmTypeContainer.ContainsKey(h.id))
                    {
                        harmTypeContainer.Add(h.id, h.name);
                    }
                }
                break;
            case "guide1":
                // guide1 rows stay in one flat list. maxGuideId keeps the largest guideId seen,
                // and GetGuideDataById filters the list on each call.
                guid2DataList = JsonConvert.DeserializeObject<List<NewGuideData>>(content);
                foreach (NewGuideData item in guid2DataList)
                {
                    if (item.guideId > maxGuideId)
                    {
                        maxGuideId = item.guideId;
                    }
                }
                break;
            case "base_fellow_exp":
                List<FellowUpExp> expList = JsonConvert.DeserializeObject<List<FellowUpExp>>(content);
                foreach (FellowUpExp exp in expList)
                {
                    if (!fellowUpExpContainer.ContainsKey(exp.level))
                    {
                        fellowUpExpContainer.Add(exp.level,exp.exp);
                    }
                }
                break;
            case "guide":
                List<GuideDataEx> guideList = JsonConvert.DeserializeObject<List<GuideDataEx>>(content);

                List<GuideData> guideDatas;
                GuideDataEx guideEx;
                GuideData data;
                for (int i = 0; i < guideList.Count; i++)
                {
                    guideEx = guideList[i];
                    data = new GuideData();
                    // Guide and step ids go through int.Parse, which throws on text that isn't a
                    // number. The rectangle fields use TryParse and fall back to 0.
                    data.guideId = int.Parse(guideEx.guideId);
                    data.stepId = int.Parse(guideEx.stepId);
                    data.guideType = CheckGuideType(guideEx.guideType);
                    data.conditionType = CheckGuideConditionType(guideEx.conditionType);
                    data.conditionData = guideEx.conditionData;
                    data.content = guideEx.content;
                    int.TryParse(guideEx.x, out data.x);
                    int.TryParse(guideEx.y, out data.y);
                    int.TryParse(guideEx.w, out data.w);
                    int.TryParse(guideEx.h, out data.h);
                    data.data = guideEx.data;

                    if (!guideContainer.ContainsKey(data.guideId))
                    {
                        guideContainer.Add(data.guideId, new List<GuideData>());
                    }
                    guideDatas = guideContainer[data.guideId];
                    // Steps must arrive in order starting from 1 for each guide id: a step is
                    // accepted only when it is exactly one past the steps already stored. On any
                    // other step the error is logged and the break leaves the for loop. That row
                    // and every later row in the file, for all guides, are dropped.
                    if (guideDatas.Count == data.stepId - 1)
                    {
                        guideDatas.Add(data);
                    }
                    else
                    {
                        Debug.Log(" load guide data error : " + data.guideId + " " + data.stepId);
                        break;
                    }
                }
                break;
            case "offline_message":
                List<OfflineMessage> offlineMsgList =
                    JsonConvert.DeserializeObject<List<OfflineMessage>>(content);
                foreach (OfflineMessage msg in offlineMsgList)
                {
                    // Messages are grouped by message_type and each group is then sorted by id, so
                    // file order within a type doesn't matter.
                    if (!offlineMsgContainer.ContainsKey(msg.message_type))
                    {
                        offlineMsgContainer[msg.message_type] = new List<OfflineMessage>();
                    }
                    offlineMsgContainer[msg.message_type].Add(msg);
                }
                foreach (int key in offlineMsgContainer.Keys)
                {
                    offlineMsgContainer[key].Sort((x, y) => { return x.id.CompareTo(y.id); });
                }
                break;
            case "base_level_exp":
                List<BaseExp> levExpList = JsonConvert.DeserializeObject<List<BaseExp>>(content);
                foreach (BaseExp item in levExpList)
                {
                    if (!baseLevelExpcontainer.ContainsKey(item.level))
                    {
                        baseLevelExpcontainer.Add(item.level, item.exp);
                    }
                }
                break;
            case "local_broad_message":
                List<LocalMessage> localmessageList = JsonConvert.DeserializeObject<List<LocalMessage>>(content);
             
                foreach (LocalMessage item in localmessageList)
                {
                  // Each local message is queued as a local broadcast at load time; nothing from
                  // this table is kept in this class.
                  io.broadManager.InsertBroad(item.content, BroadEvent.local_msg);
                } 
                break;
            case "recommon_events":
                // Assigned through RecommonEventList. FirstChargeInfo can later remove an entry
                // from this list.
                RecommonEventList = JsonConvert.DeserializeObject<List<RecommonEvents>>(content);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Maps the guide table's Chinese type label to a GuideType; any label not listed falls back to
    /// GuideType.Null, as does the label for "empty".
    /// </summary>
    private GuideType CheckGuideType(string guideType)
    {
        GuideType type = GuideType.Null;
        switch (guideType)
        {
            case "点击":
                type = GuideType.click;
                break;
            case "空":
                type = GuideType.Null;
                break;
            case "打开面板":
                type = GuideType.openPanel;
                break;
            case "关闭面板":
                type = GuideType.closePanel;
                break;
            case "等待":
                type = GuideType.wait;
                break;
            case "弹出提示框":
                type = GuideType.openTips;
                break;
        }
        return type;
    }

    /// <summary>
    /// Maps the guide table's Chinese condition label to a GuideConditionType; unknown labels fall
    /// back to finishLast, the same value as the first case.
    /// </summary>
    public GuideConditionType CheckGuideConditionType(string conditionType)
    {
        GuideConditionType type = GuideConditionType.finishLast;
        switch (conditionType)
        {
            case "上一步完成":
                type = GuideConditionType.finishLast;
                break;
            case "成功登陆游戏":
                type = GuideConditionType.enterGame;
                break;
            case "打开面板":
                type = GuideConditionType.openPanel;
                break;
            case "关闭面板":
                type = GuideConditionType.closePanel;
                break;
            case "收到网络包":
                type = GuideConditionType.receiveMessage;
                break;
            case "战斗完成":
                type = GuideConditionType.finishBattle;
                break;
            case "到达等级":
                type = GuideConditionType.arrivedLevel;
                break;
            case "打开非当前面板":
                type = GuideConditionType.openNotThisPanel;
                break;
        }
        return type;
    }

    /// <summary>
    /// Turns a bracketed list such as "[3, 7,x]" into numbers. Brackets become spaces and the text
    /// is split on commas. int.TryParse tolerates surrounding whitespace, so " 3" and " 7" parse
    /// while "x " is dropped. "[]" yields an empty list, and nested lists flatten, so "[[1,2],[3]]"
    /// gives 1, 2, 3.
    /// </summary>
    private List<int> GetIntFromString(string content)
    {
        content = content.Replace('[', ' ');
        content = content.Replace(']', ' ');
        string[] indxs = content.Split(',');
        List<int> numbers = new List<int>();
        int indx;
        for (int i = 0; i < indxs.Length; i++)
        {
            if (int.TryParse(indxs[i], out indx))
            {
                numbers.Add(indx);
            }
        }
        return numbers;
    }

    /// <summary>
    /// Like GetIntFromString, but returns the raw tokens with their spaces so callers can parse
    /// pairs themselves.
    /// </summary>
    private string[] GetStringFromString(string content)
    {
        content = content.Replace('[', ' ');
        content = content.Replace(']', ' ');
        return content.Split(',');
    }

    /// <summary>
    /// Removes brackets outright instead of turning them into spaces, so tokens carry no padding
    /// from them.
    /// </summary>
    private string[] GetCellStringFromString(string content)
    {
        content = content.Replace("[", string.Empty);
        content = content.Replace("]", string.Empty);
        return content.Split(',');
    }

    /// <summary>
    /// Setting a guest-create reply also copies the issued username and password into Account.
    /// </summary>
    public guest_create_reply GusetCreateReply
    {
        get { return gusetCreateReply; }
        set
        {
            gusetCreateReply = value;
            Account.loginNickName = gusetCreateReply.username;
            Account.password = gusetCreateReply.password;
        }
    }

    /// <summary>
    /// Same copy into Account as GusetCreateReply, read back through the property after the field
    /// is set.
    /// </summary>
    public create_account_reply CreateAccountReply
    {
        get { return createAccountReply; }
        set
        {
            createAccountReply = value;
            Account.loginNickName = CreateAccountReply.username;
            Account.password = CreateAccountReply.password;
        }
    }

    /// <summary>
    /// Copies account id, username, timestamp and sign from the login reply into Account.
    /// </summary>
    public account_login_reply AccountLoginReply
    {
        get { return accountLoginReply; }
        set
        {
            accountLoginReply = value;
            Account.loginAccountID = accountLoginReply.accid;
            Account.loginNickName = accountLoginReply.username;
            Account.t = accountLoginReply.timestamp;
            Account.sign = accountLoginReply.sign;
        }
    }

    public account_check_reply AccountCheckReplay
    {
        get { return accountCheckReplay; }
        set { accountCheckReplay = value; }
    }

    public account_create_role_reply AccountCreateRoleReplay
    {
        get { return accountCreateRoleReplay; }
        set { accountCreateRoleReplay = value; }
    }

    /// <summary>
    /// Setting the reply also makes its player object the current PlayerInfo, so both refer to the
    /// same instance afterwards.
    /// </summary>
    public player_info_reply PlayerInfoReply
    {
        get { return playerInfoReply; }
        set
        {
            playerInfoReply = value;
            PlayerInfo = playerInfoReply.player;
        }
    }

    public com_pb_player_info PlayerInfo
    {
        get { return playerInfo; }
        set { playerInfo = value; }
    }

    /// <summary>
    /// Write-only. Replaces PlayerInfo with the level-up reply's player and raises CheckSkill.
    /// PlayerInfoReply still holds its earlier player object.
    /// </summary>
    public player_levelup_reply PlayerLevelupReplay
    {
        set
        {
            PlayerInfo = value.player;
            NotifySkill();
        }
    }

    public Dictionary<FunctionsType, int> PlayerFeatureTimes
    {
        get { return playerFeatureTimes; }
    }

    /// <summary>
    /// Write-only. Adds or overwrites each reported feature counter; features missing from a reply
    /// keep their old value.
    /// </summary>
    public player_feature_times_reply PlayerFeatureTimesReplay
    {
        set
        {
            List<pb_player_feature_time> list = value.features;
            for (int i = 0; i < list.Count; i++)
            {
                if (!playerFeatureTimes.ContainsKey((FunctionsType)list[i].type))
                {
                    playerFeatureTimes.Add((FunctionsType)list[i].type, list[i].val);
                }
                else
                {
                    playerFeatureTimes[(FunctionsType)list[i].type] = list[i].val;
                }
            }
        }
    }

    /// <summary>
    /// Features the server has never reported count as used 0 times.
    /// </summary>
    public int GetFunctionUsedTimes(FunctionsType type)
    {
        if (playerFeatureTimes.ContainsKey(type))
        {
            return playerFeatureTimes[type];
        }
        return 0;
    }

    /// <summary>
    /// Copies coin, gold, exp, honor, prestige and equip_points onto the player held by
    /// PlayerInfoReply, then makes that object PlayerInfo. If that reply has no player yet, only
    /// the status reply is stored.
    /// </summary>
    public player_status_update_reply PlayerStatusUpdateReply
    {
        get { return playerStatusUpdateReply; }
        set
        {
            playerStatusUpdateReply = value;
            com_pb_player_info info = playerInfoReply.player;
            if (info != null)
            {
                info.coin = playerStatusUpdateReply.coin;
                info.gold = playerStatusUpdateReply.gold;
                info.exp = playerStatusUpdateReply.exp;
                info.honor = playerStatusUpdateReply.honor;
                info.prestige = playerStatusUpdateReply.prestige;
                info.equip_points = playerStatusUpdateReply.equip_points;
                PlayerInfo = info;
            }
        }
    }

    /// <summary>
    /// Sorts the list by ranking and files the same object under its rank type. 21, 22 and 23 go to
    /// the warrior, mage and hunter battle fields; 101 and 102 go to the two arena fields. Other
    /// types are kept only here. The ranking list is then marked as current.
    /// </summary>
    public rank_list_reply RankListReply
    {
        get { return rankListReply; }
        set
        {
            rankListReply = value;

            rankListReply.rank_list.Sort(Utils.CompareArenaRankingByRanking);
            switch (rankListReply.rank_type)
            {
                case 21:
                    warriorBattleRankReply = rankListReply;
                    break;
                case 22:
                    mageBattleRankReply = rankListReply;
                    break;
                case 23:
                    hunterBattleRankReply = rankListReply;
                    break;
                case 101:
                    arenaRankReply = rankListReply;
                    break;
                case 102:
                    arenaPlayerRankReply = rankListReply;
                    break;
            }
            SetDataNotNeedRefresh(RefreshDataType.rankingList);
        }
    }

    public rank_list_reply ArenaRankReply
    {
        get { return arenaRankReply; }
        set
        {
            arenaRankReply = value;
        }
    }

    public rank_list_reply ArenaPlayerRankReply
    {
        get { return arenaPlayerRankReply; }
        set { arenaPlayerRankReply = value; }
    }

    public rank_list_reply WarriorBattleRankReply
    {
        get { return warriorBattleRankReply; }
        set { warriorBattleRankReply = value; }
    }

    public rank_list_reply MageBattleRankReply
    {
        get { return mageBattleRankReply; }
        set { mageBattleRankReply = value; }
    }

    /// <summary>
    /// Types without a case, including any for the player arena list, return null.
    /// </summary>
    public rank_list_reply GetRankInfoByType(RankType type)
    {
        switch (type)
        {
            case RankType.warriorBattle:
                return warriorBattleRankReply;
            case RankType.mageBattle:
                return mageBattleRankReply;
            case RankType.hunterBattle:
                return hunterBattleRankReply;
            case RankType.arena:
                return arenaRankReply;
            default:
                return null;
        }
    }

    public rank_list_reply HunterBattleRankReply
    {
        get { return hunterBattleRankReply; }
        set { hunterBattleRankReply = value; }
    }

    public set_selfdesc_reply SetMessage
    {
        get { return setMessage; }
        set { setMessage = value; }
    }

    public title_list_reply TitleListReply
    {
        get { return titleListReply; }
        set { titleListReply = value; }
    }

    public server_time_reply ServerTime
    {
        get { return serverTime; }
        set { serverTime = value; }
    }

    /// <summary>
    /// Called after equipment bag changes and after worn or soldier gear changes; the result is
    /// reported only through the CheckBag event.
    /// </summary>
    public void EquipmentBagIsFull()
    {
        if (equipBagNum == equipBag.Count)
        {
            // The bag counts as full when the number of items equals the cell count from the
            // server.
            Notify(CheckBag, true);
        }
        else
        {
            Notify(CheckBag, false);
        }
    }

    /// <summary>
    /// Counts bag equipment that carries no top attributes.
    /// </summary>
    public int GetOrdEquipmentCount()
    {
        int count = 0;
        foreach (com_pb_goods_info info in equipBag)
        {
            if (info.top_attrs.Count == 0)
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// 检查装备栏是否有比装备栏更好的装备
    /// </summary>
    /// <returns></returns>
    public bool CheckEquipmentCabBeChange()
    {
        // Slot subtypes to fill. The subtype of each worn item is removed, so the entries left are
        // empty slots. A worn item with a better-scored bag item of the same subtype makes the
        // check true. Otherwise a bag item that fits an empty slot and has career "0" or the
        // player's career makes it true, and only that case sets IsNewEquip. The result is raised
        // through CheckEquipment as well as returned.
        List<string> subtypeList = new List<string>() { "10", "11", "12", "13", "14", "15", "16", "17", "18", "20" };
        foreach (com_pb_goods_info info in equip)
        {
            subtypeList.Remove(GetEquipment(info.tid).subtype);
            if (GetBagEquipBetter(info))
            {
                Notify(CheckEquipment, true);
                return true;
            }
        }
        if (subtypeList.Count > 0)
        {
            foreach (com_pb_goods_info bagInfo in equipBag)
            {
                Equipment info = GetEquipment(bagInfo.tid);
                if (subtypeList.Contains(info.subtype))
                {
                    if (info.career == "0" || info.career == PlayerInfo.career.ToString())
                    {
                        Notify(CheckEquipment, true);
                        IsNewEquip = true;
                        return true;
                    }
                }
            }
        }
        Notify(CheckEquipment, false);
        IsNewEquip = false;
        return false;
    }
    /// <summary>
    /// 背包是否能中装备替换当前装备
    /// </summary>
    /// <param name="equ"></param>
    /// <returns></returns>
    public bool GetBagEquipBetter(com_pb_goods_info equ)
    {
        // Looks for a bag item of the same subtype with a strictly higher score and a career of
        // "0" or the player's; an equal score does not count. Scores come from
        // Utils.CountEquipmentSroce and are set when items enter a bag.
        Equipment info = GetEquipment(equ.tid);
        foreach (com_pb_goods_info bagInfo in equipBag)
        {
            Equipment bagequ = GetEquipment(bagInfo.tid);
            if (info.subtype == bagequ.subtype && bagInfo.score > equ.score)
            {
                if (bagequ.career == PlayerInfo.career.ToString() || bagequ.career == "0")
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Write-only. Replaces one bag's list with the server's full listing for the reply's location,
    /// after every item has been scored.
    /// </summary>
    public get_goods_list_reply GetGoodsListReply
    {
        set
        {
            get_goods_list_reply goodList = value;
            foreach (com_pb_goods_info info in goodList.goods_list)
            {
                // Scores are set before any list is stored, because the upgrade checks that may
                // run below compare them.
                info.score = Utils.CountEquipmentSroce(info);
            }
            switch ((BagType)goodList.location)
            {
                case BagType.equip:
                    // The upgrade check needs both the worn list and the bag, so whichever arrives
                    // second triggers CheckEquipmentCabBeChange. Sorting and then reversing leaves
                    // the worn list in descending comparer order.
                    equip.Clear();
                    equip = goodList.goods_list;
                   
                    UpdateFullStren();
                    isRoleEquipInfoInit = true;
                    if (isEquipBagInfoInit)
                    {
                        CheckEquipmentCabBeChange();
                    }
                    equip.Sort(Utils.CompareGoodsByTopColorTid);
                    equip.Reverse();
                    break;

                case BagType.soldier:
                    soldierEquip.Clear();
                    soldierEquip = goodList.goods_list;
                    soldierEquip.Sort(Utils.CompareGoodsByTopColorTid);
                    break;

                case BagType.equipBag:
                    EquipBag.Clear();
                    // The capacity is taken from the reply before fullness is reported, and smelt
                    // listeners are told. Fellow gear is checked only after the backup list has
                    // arrived and the first full fellow check has run.
                    equipBagNum = goodList.cell_num;
                    equipBag = goodList.goods_list;
                    EquipmentBagIsFull();

                    if (CheckSmelt != null)
                    {
                        CheckSmelt();
                    }
                    
                    isEquipBagInfoInit = true;
                    if (isRoleEquipInfoInit)
                    {
                        CheckEquipmentCabBeChange();
                    }
                    if (isFellwInfoListGet && isInitFellowStateCheck)
                    {
                        CheckFellowEquipNew();
                    }
                    // Marks the equipment bag as current, so CheckDataRefresh won't request it
                    // again until something marks it as needing a refresh.
                    SetDataNotNeedRefresh(RefreshDataType.equipBag);
                    break;

                case BagType.goodsBag:
                    goodsBag.Clear();
                    goodsBag = goodList.goods_list;
                    goodsBag.Sort(Utils.CompareGoodsItemByTid);
                    // New goods may complete the pieces for a fellow, so the compose check runs
                    // again.
                    CheckMakeHero();
                    break;

                case BagType.frogeBag:
                    forgeEquipBag.Clear();
                    forgeEquipBag = goodList.goods_list;
                    forgeEquipBag.Sort(Utils.CompareGoodsByTopColorTid);
                    break;
            }

            // The equipment bag is re-sorted in descending order for every location, not only its
            // own.
            equipBag.Sort(Utils.CompareGoodsByTopColorTid);
            equipBag.Reverse();

            // Only ids not yet indexed are added; an id already in totalGoods keeps its older
            // object even when this listing holds a new one.
            foreach (com_pb_goods_info info in goodList.goods_list)
            {
                if (!totalGoods.ContainsKey(info.id))
                {
                    totalGoods.Add(info.id, info);
                }
            }
        }
    }

    /// <summary>
    /// Maps a bag location to its live list; locations without a case give null.
    /// </summary>
    private List<com_pb_goods_info> GetPackType(BagType location)
    {
        List<com_pb_goods_info> infolist = null;
        switch (location)
        {
            case BagType.equip:
                infolist = equip;
                break;
            case BagType.soldier:
                infolist = soldierEquip;
                break;
            case BagType.equipBag:
                infolist = EquipBag;
                break;
            case BagType.goodsBag:
                infolist = goodsBag;
                break;
            case BagType.frogeBag:
                infolist = forgeEquipBag;
                break;
        }
        return infolist;
    }

    /// <summary>
    /// Applies one changed item from a reply. The old copy is found by id in totalGoods and removed
    /// from the bag of its old location, so a moved item leaves where it was. The new copy joins
    /// the bag of its new location unless its count is 0 or less or its location is 6. For example,
    /// an item whose location changes from the bag to the worn list moves between those lists, and
    /// an item reported with num 0 is only removed. Follow-up checks then run for the new location.
    /// </summary>
    private void UpdateBagInfo(com_pb_goods_info goodsInfo)
    {
        if (goodsInfo == null)
            return;
        goodsInfo.score = Utils.CountEquipmentSroce(goodsInfo);
        com_pb_goods_info oldInfo = GetGoodsInfo(goodsInfo.id);
        if (oldInfo != null)
        {
            RemovePackCell(oldInfo);
            if (totalGoods.ContainsKey(goodsInfo.id))
            {
                totalGoods.Remove(goodsInfo.id);
            }
        }
        if (goodsInfo.num <= 0 || goodsInfo.location == 6) //物品为坏，但物品需要保留回收
            //无数量扩展栏位和宠物栏中的物品
        {
        }
        else
        {
            // For a location with no list the item is only removed, not re-added.
            List<com_pb_goods_info> list = GetPackType((BagType)goodsInfo.location);
            if (list != null)
            {
                list.Add(goodsInfo);
                if (!totalGoods.ContainsKey(goodsInfo.id))
                {
                    totalGoods.Add(goodsInfo.id, goodsInfo);
                }
                // The target list is re-sorted after each insertion; postBackUpdateBagInfo sorts
                // the equipment bag again in descending order.
                list.Sort(Utils.CompareGoodsByTopColorTid);
            }
        }

        // Runs for removed items too, keyed on the location the reply reports.
        postBackUpdateBagInfo(goodsInfo);
    }

    /// <summary>
    /// Reruns the checks that a change at the given location can affect. Worn gear: upgrades, full
    /// strengthen level and bag fullness. Soldier gear: fellow gear, fellow item copies and
    /// upgrades. Bag: ordering, fullness, smelt listeners and fellow gear. Goods bag: the fellow
    /// compose check for goods whose joined type and subtype is "1611".
    /// </summary>
    private void postBackUpdateBagInfo(com_pb_goods_info goodsInfo)
    {
        switch ((BagType)goodsInfo.location)
        {
            case BagType.equip:
                CheckEquipmentCabBeChange();
                UpdateFullStren();
                EquipmentBagIsFull();
                if (isInitFellowStateCheck)
                {
                    CheckFellowEquipNew();
                }
                break;

            case BagType.soldier:
                if (isInitFellowStateCheck)
                {
                    CheckFellowEquipNew();
                }
                EquipmentBagIsFull();
                UpdateFellowEquipment(goodsInfo);
                CheckEquipmentCabBeChange();
                break;

            case BagType.equipBag:
                equipBag.Sort(Utils.CompareGoodsByTopColorTid);
                equipBag.Reverse();
                EquipmentBagIsFull();
                CheckEquipmentCabBeChange();

                if (CheckSmelt != null)
                {
                    CheckSmelt();
                }
               
                if (isInitFellowStateCheck)
                {
                    CheckFellowEquipNew();
                }
                break;

            case BagType.goodsBag:
                goodsBag.Sort(Utils.CompareGoodsItemByTid);
                Goods info = GetGoods(goodsInfo.tid);
                // Type and subtype are joined as strings before comparing, the same test
                // CheckMakeHero uses.
                if (info.type + info.subtype == "1611")
                {
                    CheckMakeHero();
                }
                break;

            case BagType.frogeBag:
                break;
        }
    }
    /// <summary>
    /// 更新英雄身上装备
    /// </summary>
    /// <param name="info"></param>
    private void UpdateFellowEquipment(com_pb_goods_info info)
    {
        // Puts the new item object into every fellow equip slot that holds the same id, so fellow
        // gear lists match the latest server copy.
        foreach (pb_fellow_info fellow in FellowBackupListReply.fellows)
        {
            if (fellow.equips.Count != 0)
            {
                for (int i = 0; i < fellow.equips.Count; i++)
                {
                    if (fellow.equips[i].id == info.id)
                    {
                        fellow.equips[i] = info;
                    }
                }
            }
        }
    }
    public void CheckFellowTeam()
    {
        // Raises CheckFellowTeamEmpty with true when some team could take another fellow: it holds
        // fewer than the unlocked count, and the player owns more fellows than it holds. For
        // example, 3 unlocked slots, a team of 2 and 5 owned fellows give true; with 2 owned
        // fellows the result is false. The second and third defence teams count only when the VIP
        // defenceTeamNum value is at least 2 or 3.
        bool hasEmpty = false;
        int unlockCount = GetUnlockFellowCount();
        int fellowIDCount = FellowBackupListReply.fellows.Count;
        foreach (int type in Enum.GetValues(typeof(FellowTeamType)))
        {
            if (type == (int)FellowTeamType.defenseTwo)
            {
                if (GetSelfVipFuctionTimes(VipFunctionType.defenceTeamNum) < 2)
                {
                    continue;
                }
            }
            if (type == (int)FellowTeamType.defenseThree)
            {
                if (GetSelfVipFuctionTimes(VipFunctionType.defenceTeamNum) < 3)
                {
                    continue;
                }
            }
            fellow_team_reply reply = io.dbManager.GetFellowTeamList((FellowTeamType)type);
            if (reply == null)
            {
                continue;
            }
            List<pb_team_fellow_info> list = reply.team_fellows;
            if (unlockCount > list.Count)
            {
                if (list.Count < fellowIDCount)
                {
                    hasEmpty = true;
                    break;
                }
            }
        }
        if (CheckFellowTeamEmpty != null)
        {
            CheckFellowTeamEmpty(hasEmpty);
        }
    }

    public void CheckFellowEquipNew()
    {
        // Raises CheckFellowEquip with true when any member of any team could take better or
        // missing gear from the bag. Every FellowTeamType value is checked whatever the VIP level.
        // The inner break ends only the current team's scan, so later teams are still scanned
        // after a match.
        bool hasNewEquip = false;
        foreach (int type in Enum.GetValues(typeof(FellowTeamType)))
        {
            fellow_team_reply reply = io.dbManager.GetFellowTeamList((FellowTeamType)type);
            if (reply == null)
            {
                continue;
            }
            List<pb_team_fellow_info> list = reply.team_fellows;
            foreach (pb_team_fellow_info info in list)
            {
                if (CheckFellowEquipsCanBeChange(GetFellowInfoById(info.fellow_id)))
                {
                    hasNewEquip = true;
                    break;
                }
            }
        }
        if (CheckFellowEquip != null)
        {
            CheckFellowEquip(hasNewEquip);
        }
    }

    public bool CheckFellowEquipsCanBeChange(pb_fellow_info info)
    {
        // Fellow version of the worn-gear check, with four slot subtypes and the fellow's own
        // career. A null fellow, such as a team member missing from the backup list, gives false.
        if (info == null)
        {
            return false;
        }
        List<string> subtypeList = new List<string>() {  "13", "16", "18", "20" };
        foreach (com_pb_goods_info fellowEquInfo in info.equips)
        {
            subtypeList.Remove(GetEquipment(fellowEquInfo.tid).subtype);
            if (GetBagEquipBetter(fellowEquInfo, info)) return true;
        }
        if (subtypeList.Count > 0)
        {
            foreach (com_pb_goods_info bagInfo in equipBag)
            {
                Equipment info1 = GetEquipment(bagInfo.tid);
                if (subtypeList.Contains(info1.subtype))
                {
                    if (info1.career == "0" || info1.career == info.career.ToString())
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    public bool GetBagEquipBetter(com_pb_goods_info equ, pb_fellow_info fel)
    {
        // Like the player version, but matches the fellow's career instead of the player's.
        Equipment info = GetEquipment(equ.tid);
        foreach (com_pb_goods_info bagInfo in equipBag)
        {
            Equipment bagequ = GetEquipment(bagInfo.tid);
            if (info.subtype == bagequ.subtype && bagInfo.score > equ.score)
            {
                if (bagequ.career == fel.career.ToString() || bagequ.career == "0")
                {
                    return true;
                }
            }
        }
        return false;
    }

    public void CheckMakeHero()
    {
        // Raises CheckComposeHero with true at the first goods bag item whose joined type and
        // subtype is "1611" and that IsComposeHero accepts; otherwise raises false.
        foreach (com_pb_goods_info info in GoodsBag)
        {
            Goods goodinfo = GetGoods(info.tid);
            if (goodinfo.type + goodinfo.subtype == "1611" && IsComposeHero(info))
            {
                if (CheckComposeHero != null)
                {
                    CheckComposeHero(true);
                }
                return;
            }
        }
        Notify(CheckComposeHero, false);
    }

    public bool IsComposeHero(com_pb_goods_info good)
    {
        // True when some fellow's need_piece_id matches the item's tid, the item count reaches
        // nedd_piece_num, and no owned fellow has that template id. For example, 30 pieces against
        // a need of 30 pass, while 29 do not.
        List<FellowInfo> list = GetFellowInfoList();
        foreach (FellowInfo info in list)
        {
            if (info.need_piece_id == good.tid && good.num >= info.nedd_piece_num && !IsInBack(info.id))
            {
                return true;
            }
        }
        return false;
    }

    private bool IsInBack(int tid)
    {
        // Compares against type_id, the fellow template id, not the per-instance fellow id.
        foreach (pb_fellow_info info in FellowBackupListReply.fellows)
        {
            if (info.type_id == tid)
            {
                return true;
            }
        }
        return false;
    }

    private void RemovePackCell(com_pb_goods_info goodsInfo)
    {
        if (goodsInfo == null)
        {
            return;
        }
        // Uses the location stored on the old copy, which is the bag the item is still listed in.
        List<com_pb_goods_info> list = GetPackType((BagType)goodsInfo.location);
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].id == goodsInfo.id)
            {
                list.RemoveAt(i);
            }
        }
    }

    public com_pb_goods_info GetGoodsInfo(int id)
    {
        // Looks up by server item id across all indexed bags and fellow gear; null when unknown.
        if (totalGoods.ContainsKey(id))
        {
            return totalGoods[id];
        }
        return null;
    }

    public List<com_pb_goods_info> Equip
    {
        get { return equip; }
    }

    public int GetFullStren()
    {
        int minStren = 0;
        int count = Equip.Count;
        // Returns 0 unless at least fullEquipNum items are worn; otherwise it returns the lowest
        // strengthen level.
        if (count >= fullEquipNum)
        {
            foreach (com_pb_goods_info info in Equip)
            {
                // The first worn item seeds the minimum, matched by reference. For strengthen
                // levels 5, 3, 7 and seven more above 3, the result is 3.
                if (info == Equip[0])
                {
                    minStren = info.stren;
                }
                else if (minStren > info.stren)
                {
                    minStren = info.stren;
                }
            }
        }
        return minStren;
    }

    public List<com_pb_goods_info> SoldierEquip
    {
        get { return soldierEquip; }
    }

    public int EquipBagNum
    {
        get { return equipBagNum; }
    }

    public List<com_pb_goods_info> EquipBag
    {
        get { return equipBag; }
    }

    public List<com_pb_goods_info> GoodsBag
    {
        get { return goodsBag; }
    }

    public com_pb_goods_info GetEquipFromEquipBag(int id)
    {
        // Searches the worn equipment list, not the equipment bag.
        foreach (com_pb_goods_info info in Equip)
        {
            if (info.id == id)
            {
                return info;
            }
        }
        return null;
    }

    public int GetGoodsNumByID(int id)
    {
        // Matches the server item id, not the template tid, and returns 0 when the item is absent.
        foreach (com_pb_goods_info infoProp in GoodsBag)
        {
            if (infoProp.id == id)
            {
                return infoProp.num;
            }
        }
        return 0;
    }

    public com_pb_goods_info GetGoodInfoFromBag(int id)
    {
        foreach (com_pb_goods_info infoProp in GoodsBag)
        {
            if (infoProp.id == id)
            {
                return infoProp;
            }
        }
        return null;
    }

    public List<com_pb_goods_info> GetGoodsInfoListByTid(int tid)
    {
        // Collects every goods bag entry of this template, since one template can occupy several
        // stacks.
        List<com_pb_goods_info> list = new List<com_pb_goods_info>();
        foreach (com_pb_goods_info info in GoodsBag)
        {
            if (info.tid == tid)
            {
                list.Add(info);
            }
        }
        return list;
    }

    public List<com_pb_goods_info> GetGoodsByType(string type, string subtype = null)
    {
        // Filters the goods bag by template type; when subtype is null, every subtype of that type
        // matches.
        List<com_pb_goods_info> list = new List<com_pb_goods_info>();
        foreach (com_pb_goods_info info in GoodsBag)
        {
            Goods goodsInfo = GetGoods(info.tid);
            if (goodsInfo.type == type)
            {
                if (subtype != null && goodsInfo.subtype == subtype)
                {
                    list.Add(info);
                }
                else if (subtype == null)
                {
                    list.Add(info);
                }
            }
        }
        return list;
    }

    public string GetStoneIcon(string subType)
    {
        // Maps stone subtypes "11" to "14" to fixed icon names; any other subtype gives an empty
        // string.
        switch (subType)
        {
            case "11":
                return "icon_29";
            case "12":
                return "icon_30";
            case "13":
                return "icon_31";
            case "14":
                return "icon_32";
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// 熔炼背包物品
    /// </summary>
    public List<com_pb_goods_info> ForgeEquipBag
    {
        get { return forgeEquipBag; }
        set { forgeEquipBag = value; }
    }

    public goods_use_reply GoodsUseReply
    {
        get { return goodsUseReply; }
        set { goodsUseReply = value; }
    }

    public buy_luck_box_reply BuyBoxReply
    {
        get { return buyBoxReply; }
        set
        {
            // Every goods item in the reply goes through UpdateBagInfo so bags, the index and the
            // checks stay in step. The setters below with the same loop work the same way for
            // their reply's item list.
            buyBoxReply = value;
            foreach (com_pb_goods_info info in BuyBoxReply.goods)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public buy_box_info_reply BoxInfoReply
    {
        get { return boxInfoReply; }
        // Records the arrival time before storing the reply. A free_diamond_seconds of 0 raises
        // CheckFreeDiamondChest with true; any other value raises false.
        set
        {
            TimeSpan ts =  System.DateTime.UtcNow - new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            // Seconds since 1970, when the box info arrived.
            boxInfoUpdateTime = (int)ts.TotalSeconds;
            boxInfoReply = value;

            if (boxInfoReply.free_diamond_seconds == 0)
            {
                NotifyNewFreeDiamond(true);
            }
            else
            {
                NotifyNewFreeDiamond(false);
            }
        }
    }

    public goods_strengthen_reply GoodsStrengthenReply
    {
        get { return goodsStrengthenReply; }
        set
        {
            goodsStrengthenReply = value;
            foreach (com_pb_goods_info info in goodsStrengthenReply.new_info)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public goods_equip_reply GoodsEquipReply
    {
        get { return goodsEquipReply; }
        set
        {
            goodsEquipReply = value;
            foreach (com_pb_goods_info info in goodsEquipReply.new_info)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public equip_wash_reply EquipWashReply
    {
        get { return equipWashReply; }
        set
        {
            equipWashReply = value;
            foreach (com_pb_goods_info info in equipWashReply.new_info)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public compose_goods_reply ComposeGoodsReply
    {
        get { return composeGoodsReply; }
        set
        {
            composeGoodsReply = value;
            foreach (com_pb_goods_info info in composeGoodsReply.changed_goods)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public sell_goods_reply SellGoodsReply
    {
        get { return sellGoodsReply; }
        // Stores the reply only; no bag change is applied here.
        set
        {
            sellGoodsReply = value;
        }
    }

    public equip_make_hole_reply EquipMakeHoleReply
    {
        get { return equipMakeHoleReply; }
        set
        {
            equipMakeHoleReply = value;
            foreach (com_pb_goods_info info in equipMakeHoleReply.new_info)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public embed_stone_reply EmbedStoneReply
    {
        get { return embedStoneReply; }
        set
        {
            embedStoneReply = value;
            foreach (com_pb_goods_info info in embedStoneReply.new_info)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public remove_stone_reply RemoveStoneReply
    {
        get { return removeStoneReply; }
        set
        {
            removeStoneReply = value;
            foreach (com_pb_goods_info info in removeStoneReply.new_info)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public upgrade_stone_reply UpgradeStoneReply
    {
        get { return upgradeStoneReply; }
        set
        {
            upgradeStoneReply = value;
            foreach (com_pb_goods_info info in upgradeStoneReply.new_info)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public extend_bag_reply ExtendBagReply
    {
        get { return extendBagReply; }
        set
        {
            // Updates only the capacity; bag fullness is reported again at the next bag change.
            extendBagReply = value;
            equipBagNum = value.new_cell_num;
        }
    }

    public equip_make_reply MakeEquipReply
    {
        get { return makeEquipreply; }
        set
        {
            makeEquipreply = value;
            foreach (com_pb_goods_info info in makeEquipreply.equip_info)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public equip_make_refresh_reply MakeEquipRefreshReply
    {
        get
        {
            return makeEquipRefreshReply;
        }
        set
        {
            if (makeEquipRefreshReply.equip_info != null)
            {
                makeEquipRefreshReply = value;
                foreach (com_pb_goods_info info in makeEquipRefreshReply.equip_info)
                {
                    UpdateBagInfo(info);
                }
                // PlayerFeatureTimes returns the live dictionary, and its indexer adds or
                // overwrites, so this stores the remaining refresh count.
                PlayerFeatureTimes[FunctionsType.makeEquipRefresh] = makeEquipRefreshReply.times;
            }
        }
    }

    public equip_special_make_reply MakeEquipSpecialReply
    {
        get { return makeEquipSpecialReply; }
        set
        {
            makeEquipSpecialReply = value;
            foreach (com_pb_goods_info info in makeEquipSpecialReply.equip_info)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public equip_melting_reply MakeEquipMeltingReply
    {
        get { return makeEquipMeltingReply; }
        set
        {
            makeEquipMeltingReply = value;
            foreach (com_pb_goods_info info in makeEquipMeltingReply.new_info)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public equip_make_buy_refresh_reply MakeEquipRefreshTimesReply
    {
        get { return makeEquipRefreshTimesReply; }
        set
        {
            makeEquipRefreshTimesReply = value;
            // Stores the new refresh count through the same live dictionary indexer, adding the
            // key if it is missing.
            PlayerFeatureTimes[FunctionsType.makeEquipRefresh] = makeEquipRefreshTimesReply.times;
        }
    }

    public equip_melting_reply Equipmeltingreply
    {
        get { return equipmeltingreply; }
        set
        {
            equipmeltingreply = value;
            foreach (com_pb_goods_info info in equipmeltingreply.new_info)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public List<pb_special_make_list_one> SpecialMakeList
    {
        get { return specialMakeList; }
        set { specialMakeList = value; }
    }

    public special_make_list_reply SpecialMakeListReply
    {
        // Write-only. Keeps the reply and exposes its equip_list through SpecialMakeList.
        set
        {
            specialMakeListReply = value;
            SpecialMakeList = specialMakeListReply.equip_list;
        }
    }

    public top_attr_trans_reply TopAttributeSwapReply
    {
        get { return topAttributeSwapreply; }
        set
        {
            topAttributeSwapreply = value;
            foreach (com_pb_goods_info info in topAttributeSwapreply.new_info)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public top_attr_feed_reply TopAttributeFeedReply
    {
        get { return topAttributeFeedreply; }
        set
        {
            topAttributeFeedreply = value;
            foreach (com_pb_goods_info info in topAttributeFeedreply.new_info)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public top_attr_combine_reply TopAttributeCombineReply
    {
        get { return topAttributeCombinereply; }
        set
        {
            topAttributeCombinereply = value;
            foreach (com_pb_goods_info info in topAttributeCombinereply.new_info)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public open_giftbag_reply OpenGiftbagReply
    {
        get { return openGiftbagReply; }
        set { openGiftbagReply = value; }
    }

    public battle_reply BattleReplay
    {
        get { return battleReply; }
        set
        {
            battleReply = value;
            foreach (com_pb_goods_info info in battleReply.new_goods)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public challenge_reply ChallengeReply
    {
        get { return challengeReply; }
        set { challengeReply = value; }
    }

    public quick_battle_reply BattleQuickReply
    {
        get { return battleQuickReply; }
        // Only the first battle info's drops are sorted, with Utils.CompareQuickBattleDropByType;
        // an empty list is left as it is.
        set
        {
            battleQuickReply = value;
            if (battleQuickReply.battle_infos.Count > 0)
            {
                battleQuickReply.battle_infos[0].drops.Sort(Utils.CompareQuickBattleDropByType);
            }
        }
    }

    public offline_battle_info_reply BattleOffLineInfoReply
    {
        get { return battleOffLineInfoReply; }
        set { battleOffLineInfoReply = value; }
    }

    public buy_boss_challenge_reply BuyBossChallengeTimesReply
    {
        get { return buyBossChallengeTimesReply; }
        set { buyBossChallengeTimesReply = value; }
    }

    public challenge_list_reply ChallengerListReply
    {
        get { return challengeListReply; }
        // Sorts by ranking and marks the challenge list as current. It also files the same object
        // under the player or group arena field according to arena_type.
        set
        {
            challengeListReply = value;
            challengeListReply.challenge_list.Sort(Utils.CompareArenaRankingByRanking);
            SetDataNotNeedRefresh(RefreshDataType.challengeList);
            switch ((ArenaType)value.arena_type)
            {
                case ArenaType.player:
                    challengPlayerListReply = value;
                    break;

                case ArenaType.group:
                    challengGroupListReply = value;
                    break;
            }
        }
    }

    public challenge_list_reply ChallengPlayerListReply
    {
        get { return challengPlayerListReply; }
        set { challengPlayerListReply = value; }
    }

    public challenge_list_reply ChallengGroupListReply
    {
        get { return challengGroupListReply; }
        set { challengGroupListReply = value; }
    }

    public buy_challenge_reply BuyChallengeReply
    {
        get { return buyChallengeReply; }
        set { buyChallengeReply = value; }
    }

    public challengelist_reply ChallengeListReplyf
    {
        get { return challengeListReplyf; }
        set { challengeListReplyf = value; }
    }

    public arena_role_halo_save_reply ArenaRoleHaloSaveReply
    {
        get { return arenaRoleHaloSaveReply; }
        set { arenaRoleHaloSaveReply = value; }
    }

    public arena_role_halo_unlock_reply ArenaRoleHaloUnlockReply
    { 
        get { return arenaRoleHaloUnlockReply; }
        set { arenaRoleHaloUnlockReply = value; }
    }

    public arena_role_halo_rand_reply ArenaRoleHaloRandReply
    {
        get { return arenaRoleHaloRandReply; }
        set { arenaRoleHaloRandReply = value; }
    }

    public change_skill_reply ChangeSkillReply
    {
        get { return changeSkillReply; }
        set { changeSkillReply = value; }
    }

    public skill_list_reply BattleSkillListReply
    {
        get { return battleSkillListReply; }
    }

    public skill_list_reply AnearSkillListReply
    {
        get { return anearSkillListReply; }
    }

    public skill_list_reply DefenseSkillListReply
    {
        get { return defenseSkillListReply; }
    }

    public List<int> PassedAdvanceDungeons
    {
        get { return passedAdvanceDungeons; }
        // Sorts ascending in place, so the list passed in is sorted too.
        set
        {
            passedAdvanceDungeons = value;
            passedAdvanceDungeons.Sort();
        }
    }

    public List<com_pb_skill_info> RoleSkills
    {
        get { return roleSkills; }
        // Sorts in place with Utils.CompareRoleSkillByIndex, so the list passed in is sorted too.
        set
        {
            roleSkills = value;
            roleSkills.Sort(Utils.CompareRoleSkillByIndex);
        }
    }

    public skill_list_reply SkillListReply
    {
        get { return skillListReply; }
        // Routes the reply by skill_set and raises CheckSkill for every reply, unknown sets
        // included.
        set
        {
            skillListReply = value;
            switch (value.skill_set)
            {
                //角色技能
                case 0:
                    RoleSkills = value.skill_list;
                    break;
                //战斗时的技能
                case 1:
                    battleSkillListReply = value;
                    SetDataNotNeedRefresh(RefreshDataType.battleMonsterSkill);
                    break;

                //竞技场时的技能
                case 2:
                    anearSkillListReply = value;
                    SetDataNotNeedRefresh(RefreshDataType.battlePlayerSkill);
                    break;
                //防守技能
                case 3:
                    defenseSkillListReply = value;
                    break;
                default:
                    break;
            }
            NotifySkill();
        }
    }

    public switch_dungeon_reply SwitchDungeon
    {
        // Write-only. Moves to the reply's dungeon and raises max_dungeon_id if the new one is
        // higher; switching from 12 back to 8 leaves the max at 12.
        set
        {
            playerInfo.dungeon_id = value.dungeon_id;
            playerInfo.max_dungeon_id = Math.Max(playerInfo.dungeon_id, playerInfo.max_dungeon_id);
        }
    }

    public clean_boss_reply CleanBossReply
    {
        get { return cleanBossReply; }
        set
        {
            cleanBossReply = value;
            foreach (com_pb_goods_info info in cleanBossReply.new_goods)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public battle_stastic_notify BattleStasticReply
    {
        get { return battleStasticReply; }
        set { battleStasticReply = value; }
    }

    public guild_battle_crystal_info_reply CrystalBattleInfoReply
    {
        get { return crystalBattleInfoReply; }
        // The init flag is set before CheckBattle so this reply is considered. The remaining
        // seconds are then read from the first info entry, which is indexed directly.
        set
        {
            crystalBattleInfoReply = value;
            isCrystalBattleInit = true;
            CheckBattle();
            crystalTotalTime = crystalBattleInfoReply.info[0].remain_seconds;
        }
    }

    public guild_battle_crystal_join_reply JoinCrystalBattleReply
    {
        get { return joinCrystalBattleReply; }
        set { joinCrystalBattleReply = value; }
    }

    public buy_guild_battle_crystal_reborn_reply CrystalBuyResurrection
    {
        get { return crystalBuyResurrection; }
        set { crystalBuyResurrection = value; }
    }

    public guild_battle_crystal_rank_reply CrystalRank
    {
        get { return crystalRank; }
        set { crystalRank = value; }
    }

    public group_battle_info_reply GroupBattleInfoReply
    {
        get { return groupBattleInfoReply; }
        // Same order as CrystalBattleInfoReply: set the flag, check battles, then read the first
        // info entry's remaining seconds.
        set
        {
            groupBattleInfoReply = value;
            isGroupBattleInit = true;
            CheckBattle();
            groupBattleTotalTime = groupBattleInfoReply.info[0].remain_seconds;
        }
    }

    public pb_group_battle_info GroupBattleInfo
    {
        get { return groupBattleInfo; }
        set { groupBattleInfo = value; }
    }

    public join_group_battle_reply JoinGroupBattleReply
    {
        get { return joinGroupBattleReply; }
        set { joinGroupBattleReply = value; }
    }

    public cancel_group_battle_reply CancelGroupBattleReply
    {
        get { return cancelGroupBattleReply; }
        set { cancelGroupBattleReply = value; }
    }

    public gb_build_team_reply BuildTeamReply
    {
        get { return buildTeamReply; }
        set { buildTeamReply = value; }
    }

    public gb_team_members_reply TeamMembersReply
    {
        get { return teamMembersReply; }
        set { teamMembersReply = value; }
    }

    public gb_kick_member_reply KickMemberReply
    {
        get { return kickMemberReply; }
        set { kickMemberReply = value; }
    }

    public fellow_team_reply FellowTeamReply
    {
        get { return fellowTeamReply; }
        // The fellowTeamReply field keeps only the latest team_type; the reply itself is stored in
        // its team's field. Each of the five team types sets its own arrival flag.
        // InitCheckFellowState runs the first full fellow check once all five and the backup list
        // are in.
        set
        {
            fellowTeamReply.team_type = value.team_type;
            switch (value.team_type)
            {
                case (int)FellowTeamType.pve:
                    fellowPVETeamReply = value;
                    isFellowTeam1Get = true;
                    break;

                case (int)FellowTeamType.attack:
                    fellowAttackTeam = value;
                    isFellowTeam2Get = true;
                    break;

                case (int)FellowTeamType.defenseOne:
                    fellowDefenseTeamOne = value;
                    isFellowTeam3Get = true;
                    break;

                case (int)FellowTeamType.defenseTwo:
                    fellowDefenseTeamTwo = value;
                    isFellowTeam4Get = true;
                    break;

                case (int)FellowTeamType.defenseThree:
                    fellowDefenseTeamThree = value;
                    isFellowTeam5Get = true;
                    break;
            }
            InitCheckFellowState();
            SetDataNotNeedRefresh(RefreshDataType.fellowTeam);
            
        }
    }

    private void InitCheckFellowState()
    {
        // Runs CheckFellowState once per backup list; isInitFellowStateCheck stays true until
        // FellowBackupListReply clears it.
        if (isFellowTeam5Get && isFellowTeam1Get && isFellowTeam2Get && isFellowTeam3Get && isFellowTeam4Get && isFellwInfoListGet && !isInitFellowStateCheck)
        {
            CheckFellowState();
            isInitFellowStateCheck = true;
        }
    }

    public void CheckFellowState()
    {
        
        // Fellow gear is checked only after the equipment bag has arrived, since the check
        // compares against bag items.
        CheckFellowTeam();
        
        CheckMakeHero();
        if (isEquipBagInfoInit)
        {
            CheckFellowEquipNew();
        }
    }

    public fellow_team_reply FellowPVETeamReply
    {
        get { return fellowPVETeamReply; }
        set { fellowPVETeamReply = value; }
    }

    public fellow_team_reply FellowAttackTeam
    {
        get { return fellowAttackTeam; }
        set { fellowAttackTeam = value; }
    }

    public fellow_team_reply FellowDefenseTeamOne
    {
        get { return fellowDefenseTeamOne; }
        set { fellowDefenseTeamOne = value; }
    }

    public fellow_team_reply FellowDefenseTeamTwo
    {
        get { return fellowDefenseTeamTwo; }
        set { fellowDefenseTeamTwo = value; }
    }

    public fellow_team_reply FellowDefenseTeamThree
    {
        get { return fellowDefenseTeamThree; }
        set { fellowDefenseTeamThree = value; }
    }

    public fellow_team_reply GetFellowTeamList(FellowTeamType type)
    {
        // Returns the stored reply for a team type; types without a case give null, which the
        // check loops skip.
        switch (type)
        {
            case FellowTeamType.pve:
                return FellowPVETeamReply;

            case FellowTeamType.attack:
                return FellowAttackTeam;

            case FellowTeamType.defenseOne:
                return fellowDefenseTeamOne;

            case FellowTeamType.defenseTwo:
                return FellowDefenseTeamTwo;

            case FellowTeamType.defenseThree:
                return FellowDefenseTeamThree;

            default:
                return null;
        }
    }

    public void StartCheckHero()
    {
        // Invokes CheckHero without a null check, so a handler must be subscribed first.
        CheckHero();
    }

    public get_backup_list_reply FellowBackupListReply
    {
        get { return fellowBackupListReply; }
        // Replaces the owned-fellow list and sorts it descending with
        // Utils.CompareFellowByTeamsBattleColorTypeLevel. Both fellow flags are cleared first, so
        // the one-time fellow check runs again at the end. It runs after the id lookup is rebuilt
        // and every equipped item is scored and indexed.
        set
        {
            fellowBackupListReply = value;
            fellowBackupListReply.fellows.Sort(Utils.CompareFellowByTeamsBattleColorTypeLevel);
            fellowBackupListReply.fellows.Reverse();
            isFellwInfoListGet = false;
            isInitFellowStateCheck = false;
            fellowBackupDict.Clear();
            foreach (pb_fellow_info ff in fellowBackupListReply.fellows)
            {
                if (!fellowBackupDict.ContainsKey(ff.id))
                {
                    fellowBackupDict.Add(ff.id, ff);
                }
                // A fellow id gets an entry only the first time it is seen, at its current level,
                // so a newly owned fellow never triggers the level message below.
                if (!fellowIDLevel.ContainsKey(ff.id))
                {
                    fellowIDLevel.Add(ff.id, ff.level);
                }
                for (int i = 0; i < ff.equips.Count; i++)
                {
                    ff.equips[i].score = Utils.CountEquipmentSroce(ff.equips[i]);
                    // Equipped items are indexed like bag items, so GetGoodsInfo can find them and
                    // a later UpdateBagInfo can move them.
                    UpdateBagInfo(ff.equips[i]);
                }
            }
            // For each known fellow whose level differs from the record, the record is updated and
            // a local broadcast is queued. It uses text 200162 with the fellow's template name and
            // new level. A fellow recorded at level 5 that arrives at level 6 produces one
            // broadcast and is recorded at 6.
            List<int> keys = new List<int>(fellowIDLevel.Keys);
            foreach (pb_fellow_info ff in fellowBackupListReply.fellows)
            {
                foreach (int key in keys)
                {
                    if (ff.id == key)
                    {
                        if (ff.level != fellowIDLevel[key])
                        {
                            fellowIDLevel[key] = ff.level;
                            io.broadManager.InsertBroad(string.Format(GetText(200162), GetFellowInfo(ff.type_id).name, ff.level), BroadEvent.local_event);
                        }
                    }
                }
            }
            isFellwInfoListGet = true;
            InitCheckFellowState();
            SetDataNotNeedRefresh(RefreshDataType.fellowBackupList);
        }
    }

    public bool IsFellowListInit
    {
        get { return isFellwInfoListGet; }
    }

    public void UpdateFellowList(pb_fellow_info info)
    {
        // Applies one changed fellow. Its gear is rescored, UpdateHero is raised before the list
        // changes, and the fellow replaces the entry with the same id or is appended. The list is
        // re-sorted with Utils.CompareFellowByColorTypeLevel only on replacement, without the
        // reverse used when the whole list arrives. The id lookup is updated either way, and team
        // emptiness is rechecked once the first fellow check has run.
        bool isInList = false;
        foreach (com_pb_goods_info ff in info.equips)
        {
            ff.score = Utils.CountEquipmentSroce(ff);
        }
        if (UpdateHero != null)
        {
            UpdateHero(info);
        }
        for (int i = 0; i < FellowBackupListReply.fellows.Count; i++)
        {
            pb_fellow_info item = FellowBackupListReply.fellows[i];
            if (item.id == info.id)
            {
                fellowBackupListReply.fellows.Remove(FellowBackupListReply.fellows[i]);
                fellowBackupListReply.fellows.Add(info);
                fellowBackupListReply.fellows.Sort(Utils.CompareFellowByColorTypeLevel);
                isInList = true;
                break;
            }
        }
        if (!isInList)
        {
            fellowBackupListReply.fellows.Add(info);
        }
        if (!fellowBackupDict.ContainsKey(info.id))
        {
            fellowBackupDict.Add(info.id, info);
        }
        else
        {
            fellowBackupDict.Remove(info.id);
            fellowBackupDict.Add(info.id, info);
        }
        if (isInitFellowStateCheck)
        {
            CheckFellowTeam();
        }
    }

    public pb_fellow_info GetFellowInfoById(int id)
    {
        if (fellowBackupDict.ContainsKey(id))
        {
            return fellowBackupDict[id];
        }
        return null;
    }

    public change_team_reply FellowTeamChangeReply
    {
        get { return fellowTeamChangeReply; }
        set { fellowTeamChangeReply = value; }
    }

    public feed_fellow_reply FellowFeedReply
    {
        get { return fellowFeedReply; }
        set
        {
            fellowFeedReply = value;
            foreach (com_pb_goods_info info in fellowFeedReply.changed_goods)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public make_fellow_reply FellowMakeReply
    {
        get { return fellowMakeReply; }
        set
        {
            // New fellows are applied before the changed goods, so a compose check triggered by
            // the goods already sees the new fellow as owned.
            fellowMakeReply = value;
            foreach (pb_fellow_info info in fellowMakeReply.new_fellow)
            {
                UpdateFellowList(info);
            }
            foreach (com_pb_goods_info info in fellowMakeReply.changed_goods)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public upgrade_skill_reply UpgradeSkillReply
    {
        get { return upgradeSkillReply; }
        set
        {
            upgradeSkillReply = value;
            foreach (com_pb_goods_info info in upgradeSkillReply.changed_goods)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public compose_star_book_reply StarBookReply
    {
        get { return starBookReply; }
        set
        {
            starBookReply = value;
            foreach (com_pb_goods_info info in starBookReply.changed_goods)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public notify_fellow_info NotifyFellowInfo
    {
        get { return notifyFellowInfo; }
        set
        {
            // A single pushed fellow update goes through the same UpdateFellowList path as the
            // reply lists.
            notifyFellowInfo = value;
            UpdateFellowList(notifyFellowInfo.fellow_info);
        }
    }

    public active_halo_reply FellowHaloReply
    {
        get { return fellowHaloReply; }
        set
        {
            fellowHaloReply = value;
            foreach (pb_fellow_info info in fellowHaloReply.new_fellow)
            {
                UpdateFellowList(info);
            }
        }
    }

    public upgrade_fellow_reply FellowColorReply
    {
        get { return fellowColorReply; }
        set
        {
            fellowColorReply = value;
            foreach (pb_fellow_info info in fellowColorReply.new_fellow)
            {
                UpdateFellowList(info);
            }
            foreach (com_pb_goods_info info in fellowColorReply.changed_goods)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public star_fellow_reply FellowStarReply
    {
        get { return fellowStarReply; }
        set
        {
            fellowStarReply = value;
            foreach (pb_fellow_info info in fellowStarReply.new_fellow)
            {
                UpdateFellowList(info);
            }
            foreach (com_pb_goods_info info in fellowStarReply.changed_goods)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public guild_disband_reply GuildDisband
    {
        get { return guildDisband; }
        set { guildDisband = value; }
    }

    public pb_guild_info GuildInfo
    {
        get { return guildInfo; }
        set { guildInfo = value; }
    }

    public guild_set_member_pos_reply GuildSetMemberPosReply
    {
        get { return guildSetMemberPosReply; }
        set
        {
            guildSetMemberPosReply = value;
            // Also replaces the public guild member list gmList with the reply's member_list.
            gmList = value.member_list;
        }
    }

    public guild_kick_reply GuildKickReply
    {
        get { return guildKickReply; }
        set { guildKickReply = value; }
    }

    public bool IsGameSettingOpen(GameSettingType type)
    {
        // Settings the server has never reported count as off.
        if (gameSettingContainer.ContainsKey(type))
        {
            return gameSettingContainer[type];
        }
        return false;
    }

    public save_setting_reply SaveSettingReply
    {
        set
        {
            // Adds or overwrites each setting; a value of 1 means on and any other value means
            // off.
            foreach (pb_game_setting setting in value.settings)
            {
                GameSettingType type = (GameSettingType)setting.type;
                if (!gameSettingContainer.ContainsKey(type))
                {
                    gameSettingContainer.Add(type, setting.val == 1);
                }
                else
                {
                    gameSettingContainer[type] = setting.val == 1;
                }
            }
        }
    }

    public get_setting_reply GetSettingReply
    {
        set
        {
            // Same add-or-overwrite as SaveSettingReply, applied to the settings loaded from the
            // server.
            foreach (pb_game_setting setting in value.settings)
            {
                GameSettingType type = (GameSettingType)setting.type;
                if (!gameSettingContainer.ContainsKey(type))
                {
                    gameSettingContainer.Add(type, setting.val == 1);
                }
                else
                {
                    gameSettingContainer[type] = setting.val == 1;
                }
            }
        }
    }

    public set_key_reply SetKeyReply { get; set; }

    public get_key_reply GetKeyReply
    {
        set
        {
            // Stores the value in customData. For LoginFirstOpen it also reads up to nine
            // comma-separated numbers into loginState in a fixed order, and missing trailing
            // fields become 0. For example, "1,0,1" sets battleState 1, battleChooseMapState 0 and
            // smeltingState 1, and the other six become 0. An empty value is stored but returns
            // before loginState is changed.
            if (!customData.ContainsKey(value.custom_key))
            {
                customData.Add(value.custom_key, value.custom_val);
            }
            else
            {
                customData[value.custom_key] = value.custom_val;
            }
            if (value.custom_key == "LoginFirstOpen")
            {
                if (value.custom_val == string.Empty)
                {
                    return;
                }
                string[] statelist = value.custom_val.Split(',');
                int num1, num2, num3, num4, num5, num6, num7, num8, num9;
                int len = statelist.Length;
                if (len - 1 < 0)
                {
                    num1 = 0;
                }
                else
                {
                    Utils.StringToInt(statelist[0], out num1);
                }
                if (len - 1 < 1)
                {
                    num2 = 0;
                }
                else
                {
                    Utils.StringToInt(statelist[1], out num2);
                }
                if (len - 1 < 2)
                {
                    num3 = 0;
                }
                else
                {
                    Utils.StringToInt(statelist[2], out num3);
                }
                if (len - 1 < 3)
                {
                    num4 = 0;
                }
                else
                {
                    Utils.StringToInt(statelist[3], out num4);
                }
                if (len - 1 < 4)
                {
                    num5 = 0;
                }
                else
                {
                    Utils.StringToInt(statelist[4], out num5);
                }
                if (len - 1 < 5)
                {
                    num6 = 0;
                }
                else
                {
                    Utils.StringToInt(statelist[5], out num6);
                }
                if (len - 1 < 6)
                {
                    num7 = 0;
                }
                else
                {
                    Utils.StringToInt(statelist[6], out num7);
                }
                if (len - 1 < 7)
                {
                    num8 = 0;
                }
                else
                {
                    Utils.StringToInt(statelist[7], out num8);
                }
                if (len - 1 < 8)
                {
                    num9 = 0;
                }
                else
                {
                    Utils.StringToInt(statelist[8], out num9);
                }
                // This field order must match LoginStateStr, which writes the string back to the
                // server.
                loginState.battleState = num1;
                loginState.battleChooseMapState = num2;
                loginState.smeltingState = num3;
                loginState.skillState = num4;
                loginState.shopState = num5;
                loginState.playerInfoState = num6;
                loginState.helpState = num7;
                loginState.makeEquiState = num8;
                loginState.quickBattle = num9;
            }
        }
    }

    public string GetCustomData(string key)
    {
        // Unknown keys give an empty string.
        if (customData.ContainsKey(key))
        {
            return customData[key];
        }
        return string.Empty;
    }

    public chat_reply ChatReply { get; set; }

    public private_chat_reply PrivateChatReply { get; set; }

    public chat_list_reply ChatListReply
    {
        get { return chatListReply; }
        set
        {
            // The chat list is marked current before the reply is stored.
            SetDataNotNeedRefresh(RefreshDataType.chatList);
            chatListReply = value;
        }
    }

    public report_reply PlayerSubmitReply
    {
        get { return playerSubmitReply; }
        set { playerSubmitReply = value; }
    }

    public first_charge_info_reply FirstChargeInfo
    {
        get { return firstChargeInfo; }
        set
        {
            firstChargeInfo = value;
            // State 2 removes the first RecommonEventList entry whose id is flagClickView.
            if (value.state == 2)
            {
                for (int i = 0; i < recommonEventList.Count; ++i)
                {
                    if (recommonEventList[i].id == (int)CommonEventType.flagClickView)
                    {
                        recommonEventList.RemoveAt(i);
                        break;
                    }
                }
            }
        }
    }

    public get_first_charge_award_reply GetFirstChargeAwardReply
    {
        get { return getFirstChargeAwardReply; }
        set
        {
            getFirstChargeAwardReply = value;
            foreach (com_pb_goods_info info in getFirstChargeAwardReply.new_info)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public roulette_reply RouletteInfo
    {
        get { return rouletteInfo; }
        set
        {
            rouletteInfo = value;
            foreach (com_pb_goods_info info in rouletteInfo.new_info)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public daily_activity_list_reply DailyActivityListReply
    {
        get { return dailyActivityListReply; }
        set
        {
            dailyActivityListReply = value;
            // A new list resets DailyActivityFlag to 0; DailyActivityUpdateNotify sets it again.
            DailyActivityFlag = 0;
        }
    }

    public daily_activity_finish_reply DailyActivityFinishReply
    {
        get { return dailyActivityFinishReply; }
        set
        {
            // The reply is stored before the loop because UpdateDailyActivity reads the field.
            // Each listed activity whose id appears in new_activity is replaced by that entry; the
            // others stay as they were.
            dailyActivityFinishReply = value;
            foreach (com_pb_goods_info info in dailyActivityFinishReply.new_info)
            {
                UpdateBagInfo(info);
            }
            for (int i = 0; i < DailyActivityListReply.daily_activity_list.Count; i++)
            {
                pb_daily_activity item = UpdateDailyActivity(DailyActivityListReply.daily_activity_list[i].activity_id);
                if (item != null)
                {
                    DailyActivityListReply.daily_activity_list[i] = item;
                }
            }
        }
    }

    private pb_daily_activity UpdateDailyActivity(int id)
    {
        // Returns the entry with this id from the latest finish reply, or null.
        foreach (pb_daily_activity info in dailyActivityFinishReply.new_activity)
        {
            if (info.activity_id == id)
            {
                return info;
            }
        }
        return null;
    }

    public daily_activity_update_notify DailyActivityUpdateNotify
    {
        get { return dailyActivityUpdateNotify; }
        set
        {
            dailyActivityUpdateNotify = value;
            // DailyActivityFlag takes has_complete straight from the notify.
            DailyActivityFlag = value.has_complete;
        }
    }

    public int DailyActivityFlag { get; set; }

    public gpa_award_list_reply GpaAwardListReply
    {
        get { return gpaAwardListReply; }
        set
        {
            gpaAwardListReply = value;
            // Raises CheckNewGift with true when any award has state 1 and marks the list as
            // current. It also resets the stored notify's result to 0.
            bool isNew = false;
            foreach (pb_gpa_info info in io.dbManager.GpaAwardListReply.gpa_infos)
            {
                if (info.state == 1)
                {
                    isNew = true;
                    break;
                }
            }
            NotifyNewGift(isNew);
            SetDataNotNeedRefresh(RefreshDataType.gpaAward);
            GpaAwardNotify.result = 0;
        }
    }

    public gpa_award_notify GpaAwardNotify
    {
        get { return gpaAwardNotify; }
        set
        {
            // A notify marks the gift as new and flags the list for refresh, so the next
            // CheckDataRefresh for gpaAward asks the server again.
            gpaAwardNotify = value;
            NotifyNewGift(true);
            SetDataNeedRefresh(RefreshDataType.gpaAward);
        }
    }

    public get_gpa_award_reply GetGpaAwardReply
    {
        get { return getGpaAwardReply; }
        set
        {
            getGpaAwardReply = value;
            foreach (com_pb_goods_info info in getGpaAwardReply.new_info)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public List<pb_goods_shop_info> ArenaShopInfo
    {
        get { return arenaShopInfo; }
        set { arenaShopInfo = value; }
    }

    public List<pb_goods_shop_info> ShopInfo
    {
        get { return shopInfo; }
        set { shopInfo = value; }
    }

    public shop_info_reply MakectInfoReply
    {
        get { return makectInfoReply; }
        set
        {
            makectInfoReply = value;
            // shop_id 1, 2 and 3 go to ShopInfo, ArenaShopInfo and GshopInfo; other ids are kept
            // only in the reply.
            if (makectInfoReply.shop_id == 1)
            {
                ShopInfo = makectInfoReply.shop_info;
            }
            if (makectInfoReply.shop_id == 2)
            {
                ArenaShopInfo = makectInfoReply.shop_info;
            }
            if (makectInfoReply.shop_id == 3)
            {
                GshopInfo = makectInfoReply.shop_info;
            }
        }
    }

    public shop_buy_reply ShopBuyReply
    {
        get { return shopBuyReply; }
        set
        {
            shopBuyReply = value;
            // Writes the buy reply's luck into the first entry of the last shop info reply,
            // whichever shop that was, then applies the changed goods.
            MakectInfoReply.shop_info[0].luck = shopBuyReply.luck;
            foreach (com_pb_goods_info info in shopBuyReply.changed_goods)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public shop_refresh_reply ShopRefreshReply
    {
        get { return shopRefreshReply; }
        set
        {
            shopRefreshReply = value;
            // Same shop_id routing as MakectInfoReply, for the refreshed listing.
            if (ShopRefreshReply.shop_id == 1)
            {
                ShopInfo = ShopRefreshReply.shop_info;
            }
            if (ShopRefreshReply.shop_id == 2)
            {
                ArenaShopInfo = ShopRefreshReply.shop_info;
            }
            if (ShopRefreshReply.shop_id == 3)
            {
                GshopInfo = ShopRefreshReply.shop_info;
            }
        }
    }

    public buy_coin_reply BuyCoinReply
    {
        get { return buyCoinReply; }
        set { buyCoinReply = value; }
    }

    public charged_items_list_reply ChargedItems
    {
        get { return chargedItems; }
        set { chargedItems = value; }
    }

    public mail_list_reply MailListReply
    {
        get { return mailListReply; }
        set
        {
            // Splits mail by type: 99 to system, 98 to arena, and every other type to other.
            // CheckNewMail is raised with true whenever the list has any mail and with false when
            // it is empty.
            mailListReply = value;
            otherMailList.Clear();
            systemMailList.Clear();
            arenaMailList.Clear();
            foreach (pb_mail_one mail in mailListReply.mail_list)
            {
                if (mail.mail_type == 99)
                {
                    systemMailList.Add(mail);
                }
                else if (mail.mail_type == 98)
                {
                    arenaMailList.Add(mail);
                }
                else
                {
                    otherMailList.Add(mail);
                }
            }
            if (mailListReply.mail_list.Count > 0)
            {
                NotifyNewMail(true);
            }
            else
            {
                NotifyNewMail(false);
            }
        }
    }

    public List<pb_mail_one> OtherMailList
    {
        get { return otherMailList; }
        set { otherMailList = value; }
    }

    public List<pb_mail_one> SystemMailList
    {
        get { return systemMailList; }
        set { systemMailList = value; }
    }

    public List<pb_mail_one> ArenaMailList
    {
        get { return arenaMailList; }
        set { arenaMailList = value; }
    }

    public mail_get_attachment_reply MailGetAttackMent
    {
        get { return mailGetAttackMent; }
        set
        {
            mailGetAttackMent = value;
            foreach (com_pb_goods_info info in mailGetAttackMent.changed_goods)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public mail_has_new_notice MailHasNewNotice
    {
        get { return mailHasNewNotice; }
        set
        {
            // A new-mail notice flags the mail list for refresh and raises CheckNewMail with true.
            mailHasNewNotice = value;
            SetDataNeedRefresh(RefreshDataType.mailList);
            NotifyNewMail(true);
        }
    }

    public mail_delete_reply MailDeleteReply { get; set; }

    public mail_get_all_attachment_reply MailGetAllAttachmentReply
    {
        get { return mailGetAllAttachmentReply; }
        set
        {
            mailGetAllAttachmentReply = value;
            foreach (com_pb_goods_info info in mailGetAllAttachmentReply.changed_goods)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public player_other_info_reply PlayerOtherInfoReply
    {
        get { return playerOtherInfoReply; }
        set { playerOtherInfoReply = value; }
    }

    public charge_success_notify ChargeSuccessNotify
    {
        get { return chargeSuccessNotify; }
        set
        {
            // After storing the notify it calls io.protoManager.FirstRechargeInfo.
            chargeSuccessNotify = value;
            io.protoManager.FirstRechargeInfo();
        }
    }

    /// <summary>
    /// 设置某个界面的某个数据区域A为需要刷新的
    /// </summary>
    /// <param name="type"></param>
    public void SetDataNeedRefresh(RefreshDataType type)
    {
        // Notices such as MailHasNewNotice and GpaAwardNotify call this, so the next
        // CheckDataRefresh for that type sends a request.
        if (!refreshPanelContainer.ContainsKey(type))
        {
            refreshPanelContainer.Add(type, true);
        }
        else
        {
            refreshPanelContainer[type] = true;
        }
    }

    /// <summary>
    /// 设置某个界面的某个数据区域A为不需要刷新
    /// </summary>
    /// <param name="type"></param>
    private void SetDataNotNeedRefresh(RefreshDataType type)
    {
        // Called by reply setters once fresh data is stored.
        if (!refreshPanelContainer.ContainsKey(type))
        {
            refreshPanelContainer.Add(type, false);
        }
        else
        {
            refreshPanelContainer[type] = false;
        }
    }

    /// <summary>
    /// 检测数据是否需要刷新
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public bool IsDataNeedRefresh(RefreshDataType type)
    {
        // A type never marked counts as needing a refresh, so the first CheckDataRefresh for it
        // always sends a request.
        if (refreshPanelContainer.ContainsKey(type))
        {
            return refreshPanelContainer[type];
        }
        return true;
    }

    /// <summary>
    /// 检测某个数据类型并在需要发送刷新协议之前进行转换
    /// </summary>
    /// <param name="dataType"></param>
    public void CheckDataRefresh(RefreshDataType dataType)
    {
        // Only six types have a request here; any other type does nothing. equipBag and goodsBag
        // request a goods list for their location, chatList requests channel 1, and the rest send
        // a packet with no body.
        switch (dataType)
        {
            case RefreshDataType.equipBag:
                if (IsDataNeedRefresh(dataType))
                {
                    get_goods_list_request req = new get_goods_list_request();
                    req.location = (int)(BagType.equipBag);
                    io.networkManager.Send(Package.getGoodsList, io.protoManager.Serialize(req));
                }
                break;

            case RefreshDataType.goodsBag:
                if (IsDataNeedRefresh(dataType))
                {
                    get_goods_list_request req = new get_goods_list_request();
                    req.location = (int)(BagType.goodsBag);
                    io.networkManager.Send(Package.getGoodsList, io.protoManager.Serialize(req));
                }
                break;

            case RefreshDataType.mailList:
                if (IsDataNeedRefresh(dataType))
                {
                    io.networkManager.Send(Package.mailList, null);
                }
                break;

            case RefreshDataType.gpaAward:
                if (IsDataNeedRefresh(dataType))
                {
                    io.networkManager.Send(Package.gpaawardlist, null);
                }
                break;

            case RefreshDataType.fellowBackupList:
                if (IsDataNeedRefresh(dataType))
                {
                    io.networkManager.Send(Package.fellowBackupList, null);
                }
                break;

            case RefreshDataType.chatList:
                if (IsDataNeedRefresh(dataType))
                {
                    chat_list_request req = new chat_list_request();
                    req.channel = 1;
                    io.networkManager.Send(Package.chatList, io.protoManager.Serialize(req));
                }
                break;
        }
    }

    public Equipment GetEquipment(int id)
    {
        // Returns null for a tid missing from base_equip.
        if (equipContainer.ContainsKey(id))
        {
            return equipContainer[id];
        }
        return null;
    }

    public Goods GetGoods(int id)
    {
        if (goodsContainer.ContainsKey(id))
        {
            return goodsContainer[id];
        }
        return null;
    }

    public List<BaseDungeon> DungeonList
    {
        get { return dungeonList; }
    }

    public List<BaseAdvanceDungeon> AdvanceDungeonList
    {
        get { return advanceDungeonList; }
        set
        {
            // The setter sorts the new list by level in place. LoadJsonData assigns the field
            // directly and keeps file order.
            advanceDungeonList = value;
            advanceDungeonList.Sort((x, y) => { return x.level.CompareTo(y.level); });
        }
    }

    public List<List<BaseAdvanceDungeon>> AdvanceDungeonGroups
    {
        get { return advanceDungeonGroups; }
    }

    public AdvanceDungeonState GetAdvanceDungeonState(int DungeonId)
    {
        // Passed takes priority. Otherwise a dungeon above the player's level is locked, one with
        // pre_id 0 is open, and one whose pre_id has been passed is open. For example, at player
        // level 20 a level-25 dungeon is locked even if its predecessor is passed.
        if (PassedAdvanceDungeons.Contains(DungeonId))
        {
            return AdvanceDungeonState.passed;
        }
        else
        {
            BaseAdvanceDungeon item = GetAdvanceDungeon(DungeonId);
            if (item.level > playerInfo.level)
            {
                return AdvanceDungeonState.locked;
            }
            if (item.pre_id == 0)
            {
                return AdvanceDungeonState.opened;
            }
            else
            {
                if (PassedAdvanceDungeons.Contains(item.pre_id))
                {
                    return AdvanceDungeonState.opened;
                }
                else
                {
                    return AdvanceDungeonState.locked;
                }
            }
        }
    }

    public BaseAdvanceDungeon GetAdvanceDungeon(int id)
    {
        if (advanceDungeonContainer.ContainsKey(id))
        {
            return advanceDungeonContainer[id];
        }
        return null;
    }

    private void AnaAdvanceDungeons()
    {
        // Splits advanceDungeonList into runs of equal level, in list order, and sorts each run by
        // id. Rows of one level must be next to each other in the file, since a level seen again
        // after another one starts a new group. The last run is always appended, so an empty table
        // adds one empty group.
        int level = 0;
        List<BaseAdvanceDungeon> group = new List<BaseAdvanceDungeon>();
        foreach (BaseAdvanceDungeon item in advanceDungeonList)
        {
            if (level == 0)
            {
                level = item.level;
            }
            if (level != item.level)
            {
                group.Sort((x, y) => { return x.id.CompareTo(y.id); });
                advanceDungeonGroups.Add(group);
                group = new List<BaseAdvanceDungeon>();
                level = item.level;
            }
            group.Add(item);
        }
        advanceDungeonGroups.Add(group);
    }

    public BaseDungeon GetBaseDungeon(int id)
    {
        if (dungeonContainer.ContainsKey(id))
        {
            return dungeonContainer[id];
        }
        return null;
    }

    public float GetDungeonAvgMons(int id)
    {
        // Weighted sum over the ratios, out of 10000: ratio i counts for i+1 monsters. monRatios
        // of 5000 and 5000 give (1×5000 + 2×5000) / 10000 = 1.5. Unknown dungeons give 0.
        BaseDungeon dungeon = GetBaseDungeon(id);
        if (dungeon == null)
        {
            return 0f;
        }
        else
        {
            float count = 0f;
            for (int i = 0; i < dungeon.monRatios.Count; i++)
            {
                count = count + ((i + 1) * dungeon.monRatios[i]);
            }
            return count / 10000f;
        }
    }

    public BaseEquColor GetEquipColor(int id)
    {
        if (equipColorContainer.ContainsKey(id))
        {
            return equipColorContainer[id];
        }
        return null;
    }

    public BaseEquipStrenCost GetBaseStrenCost(int level)
    {
        if (baseEquipStrenCostContainer.ContainsKey(level))
        {
            return baseEquipStrenCostContainer[level];
        }
        return null;
    }

    public UnionBossInfo GetUnionBossInfo(int id)
    {
        if (unionBossInfoContainer.ContainsKey(id))
        {
            return unionBossInfoContainer[id];
        }
        return null;
    }
    public BaseHoleSetting GetEquipHole(int index)
    {
        if (equipHoleContainer.ContainsKey(index))
        {
            return equipHoleContainer[index];
        }
        return null;
    }

    public BaseMonster GetMonster(int id)
    {
        if (monsetrContainer.ContainsKey(id))
        {
            return monsetrContainer[id];
        }
        return null;
    }

    public Dictionary<int, BaseSkill> SkillContainer
    {
        get { return skillContainer; }
    }

    public BaseSkill GetSkill(int id)
    {
        if (skillContainer.ContainsKey(id))
        {
            return skillContainer[id];
        }
        return null;
    }

    public Dictionary<Goods, int> GetSkillUpgradeGoods(int tid)
    {
        // upgrade_cost lists (goods id, count) pairs, so "[[201,3],[202,1]]" gives 201→3 and
        // 202→1, keyed by the Goods objects. "[]" returns an empty dictionary.
        Dictionary<Goods, int> dic = new Dictionary<Goods, int>();
        BaseSkill skill = GetSkill(tid);
        string str = skill.upgrade_cost;
        if (str == "[]")
        {
            return new Dictionary<Goods, int>();
        }
        else
        {
            str = str.Replace("[", string.Empty);
            str = str.Replace("]", string.Empty);
            string[] indxs = str.Split(',');
            int id, num;
            for (int i = 0; i < indxs.Length; i += 2)
            {
                Utils.StringToInt(indxs[i], out id);
                Utils.StringToInt(indxs[i + 1], out num);
                dic.Add(GetGoods(id), num);
            }
            return dic;
        }
    }

    public BaseStone GetStone(int id)
    {
        if (stoneContainer.ContainsKey(id))
        {
            return stoneContainer[id];
        }
        return null;
    }

    public int GetStoneLucy(int level)
    {
        // Lucky cap for a stone level; levels without a row give 0.
        if (stoneUpgradeContainer.ContainsKey(level))
        {
            return stoneUpgradeContainer[level].max_lucky;
        }
        return 0;
    }

    public string GetAttributeName(int id)
    {
        if (attributeNameContainer.ContainsKey(id))
        {
            return attributeNameContainer[id];
        }
        return string.Empty;
    }

    public int GetVipFunctionTimes(int leve, VipFunctionType type)
    {
        // Reads one column of the VIP table for the given VIP level; an unknown level or a type
        // without a case gives 0.
        if (!vipFunctionsContainer.ContainsKey(leve))
        {
            return 0;
        }
        VipFunctions info = vipFunctionsContainer[leve];
        int num = 0;
        switch (type)
        {
            case VipFunctionType.autoUnionBattle:
                num = info.can_auto_guild_war;
                break;

            case VipFunctionType.buyChallengeBossTimes:
                num = info.buy_boss_time;
                break;

            case VipFunctionType.buyCoinTimes:
                num = info.buy_gold_time;
                break;

            case VipFunctionType.CleanBossTimes:
                num = info.can_clean_boss;
                break;

            case VipFunctionType.extraGoodsCount:
                num = info.mall_extra_cell;
                break;

            case VipFunctionType.quickBattleTimes:
                num = info.quick_battle_time;
                break;

            case VipFunctionType.bossExtraDropId:
                num = info.boss_extra_drop_id;
                break;

            case VipFunctionType.buychallengetime:
                num = info.buy_challenge_time;
                break;
            case VipFunctionType.rouletteTimes:
                num = info.roulette;
                break;
            case VipFunctionType.defenceTeamNum:
                num = info.defence_team_num;
                break;
            case VipFunctionType.buyAdvanceDungeonTime:
                num = info.buy_advance_dungeon_time;
                break;
            case VipFunctionType.extraFellowStarTime:
                num = info.extra_fellow_star_time;
                break;
        }
        return num;
    }

    public VipFunctions GetVipFunction(int level)
    {
        if (vipFunctionsContainer.ContainsKey(level))
        {
            return vipFunctionsContainer[level];
        }
        return null;
    }

    public int GetSelfVipFuctionTimes(VipFunctionType type)
    {
        // Uses the player's current VIP level from PlayerInfo.
        return GetVipFunctionTimes(playerInfo.vip, type);
    }

    public string GetCommonGoodsName(int id)
    {
        if (goodsContainer.ContainsKey(id))
        {
            return goodsContainer[id].name;
        }
        return string.Empty;
    }

    public string GetPictureName(int id)
    {
        return string.Empty;
    }

    public string GetColorValue(ColorType colorType)
    {
        // A missing colour falls back to white, in the same bracketed form as the loaded values.
        if (colorValuesContainer.ContainsKey(colorType))
        {
            return colorValuesContainer[colorType];
        }
        return "[ffffff]";
    }

    public FellowInfo GetFellowInfo(int id)
    {
        if (fellowInfoContainer.ContainsKey(id))
        {
            return fellowInfoContainer[id];
        }
        return null;
    }

    public List<FellowInfo> GetFellowInfoList()
    {
        return fellowInfoList;
    }

    public int GetTargetLevelExp(int level)
    {
        // Experience still needed to reach a level. The next level needs exp_limit minus exp, and
        // each level beyond that adds the table value for the level before it. At level 10 with
        // exp 400 of an exp_limit of 1000, level 11 needs 600 and level 12 needs 600 plus
        // baseLevelExpcontainer[11]. A target at or below the current level gives 0.
        if (level <= PlayerInfo.level)
        {
            return 0;
        }
        if (level == PlayerInfo.level+1)
        {
            return PlayerInfo.exp_limit-PlayerInfo.exp;
        }
        if (level > 80)
        {
            // Levels above 80 are capped at 80.
            return GetTargetLevelExp(80);
        }
        return baseLevelExpcontainer[level - 1] + GetTargetLevelExp(level - 1);
    }

    public FellowStarBook GetFellowStarBook(int id)
    {
        if (fellowStarBookContainer.ContainsKey(id))
        {
            return fellowStarBookContainer[id];
        }
        return null;
    }

    public List<FellowStarBook> GetFellowStarBookList()
    {
        return fellowStarBookList;
    }

    public FellowStar GetFellowStar(int level)
    {
        if (fellowStarContainer.ContainsKey(level))
        {
            return fellowStarContainer[level];
        }
        return null;
    }

    public List<FellowStar> GetFellowStarList()
    {
        return fellowStarList;
    }

    public FellowColor GetFellowColor(int color)
    {
        if (fellowColorContainer.ContainsKey(color))
        {
            return fellowColorContainer[color];
        }
        return null;
    }

    public int GetFellowColorByNum(int index)
    {
        // Returns the first colour key, in dictionary order, whose skill_num equals index, or 0 if
        // none does.
        foreach (KeyValuePair<int, FellowColor> item in fellowColorContainer)
        {
            if (item.Value.skill_num == index)
            {
                return item.Key;
            }
        }
        return 0;
    }

    public List<FellowColor> GetFellowColorList()
    {
        return fellowColorList;
    }

    public FellowHalo GetFellowHalo(int id)
    {
        if (fellowHaloContainer.ContainsKey(id))
        {
            return fellowHaloContainer[id];
        }
        return null;
    }

    public Dictionary<int, FellowExpItem> FellowExpItemContainer
    {
        get { return fellowExpItemContainer; }
        set { fellowExpItemContainer = value; }
    }

    public int GetUnlockFellowCount()
    {
        // Takes the largest unlock value among rows whose level the player has reached. With rows
        // 1→1, 10→2 and 20→3, a level-15 player gets 2.
        int level = playerInfo.level;
        int count = 0;
        foreach (int key in fellowUnlockLimit.Keys)
        {
            if (level >= key && count < fellowUnlockLimit[key])
            {
                count = fellowUnlockLimit[key];
            }
        }
        return count;
    }

    public int GetFellowSkillUnlockLevelByIndex(int index)
    {
        // Returns the first level key in fellowUnlockLimit whose value equals index, or 0 if none
        // does.
        foreach (KeyValuePair<int, int> item in fellowUnlockLimit)
        {
            if (item.Value == index)
            {
                return item.Key;
            }
        }
        return 0;
    }

    public int GetFellowUnlockLeve(int indx)
    {
        // Returns the first level whose fellow unlock value equals indx; IsFellowOpen uses it with
        // 1.
        foreach (int key in fellowUnlockLimit.Keys)
        {
            if (fellowUnlockLimit[key] == indx)
            {
                return key;
            }
        }
        return 0;
    }


    public int GetUnlockSkillCount()
    {
        // Same largest-reached-value rule as GetUnlockFellowCount, over the skill unlock rows.
        int level = playerInfo.level;
        int count = 0;
        foreach (int key in skillUnlockLimit.Keys)
        {
            if (level >= key && count < skillUnlockLimit[key])
            {
                count = skillUnlockLimit[key];
            }
        }
        return count;
    }

    public int GetSkillIndxUnlockLeve(int skillIndx)
    {
        // Unlike the fellow lookup it keeps scanning, so with several matching keys the one
        // enumerated last wins; 0 when none match.
        int level = 0;
        foreach (int key in skillUnlockLimit.Keys)
        {
            if (skillUnlockLimit[key] == skillIndx)
            {
                level = key;
            }
        }
        return level;
    }

    public BaseArtifact GetArtifact(int id)
    {
        if (artifactContainer.ContainsKey(id))
        {
            return artifactContainer[id];
        }
        return null;
    }

    public BaseArtifactLevel GetArtifactLevel(int level)
    {
        if (artifactLevelContainer.ContainsKey(level))
        {
            return artifactLevelContainer[level];
        }
        return null;
    }

    public int FullStren
    {
        get { return fullStren; }
        private set { fullStren = value; }
    }

    /// <summary>
    /// Recomputes and caches the full-strengthen level; the worn-gear paths in GetGoodsListReply
    /// and postBackUpdateBagInfo call it.
    /// </summary>
    public int UpdateFullStren()
    {
        FullStren = GetFullStren();
        return FullStren;
    }

    public string GetUIText(int id)
    {
        if (uiTextContainer.ContainsKey(id))
        {
            return uiTextContainer[id];
        }
        return string.Empty;
    }

    public string GetLabelText(int id)
    {
        if (labelTextContainer.ContainsKey(id))
        {
            return labelTextContainer[id];
        }
        return string.Empty;
    }

    public int GetHeroSkillLimit(int skillIndx)
    {
        if (heroSkillLimitLeve.ContainsKey(skillIndx))
        {
            return heroSkillLimitLeve[skillIndx];
        }
        return 0;
    }

    public int GetBuyChallengePlayerCost(int times)
    {
        // times is the purchase number, counted from 1; past the end of the table the highest
        // price applies. With prices 10, 20 and 50, times 2 costs 20 and times 4 costs 50.
        if (buyChallengePlayerCost.ContainsKey(times))
        {
            return buyChallengePlayerCost[times];
        }
        return maxChallengeCost;
    }

    public int GetBuyDefFirstBuyCost(int times)
    {
        // Same lookup as GetBuyChallengePlayerCost, over the first-defence purchase prices.
        if (buyDefFirstBuyCost.ContainsKey(times))
        {
            return buyDefFirstBuyCost[times];
        }
        return maxDefFirstcost;
    }

    public ExceptionData GetExceptionData(int id)
    {
        if (exceptionContainer.ContainsKey(id))
        {
            return exceptionContainer[id];
        }
        return null;
    }

    public string RandomNames()
    {
        // Builds a name from the first element of the rand_name array, taking one comma-separated
        // piece each from firstname, middlename and surname and joining them without spaces.
        // UnityEngine.Random.Range with int bounds excludes the upper bound, so each pick is a
        // valid index.
        string firstname = randomNames[0]["firstname"].ToObject<string>();
        string[] firstArr = firstname.Split(',');
        string middlename = randomNames[0]["middlename"].ToObject<string>();
        string[] middleArr = middlename.Split(',');
        string surname = randomNames[0]["surname"].ToObject<string>();
        string[] surArr = surname.Split(',');
        return firstArr[UnityEngine.Random.Range(0, firstArr.Length)] +
            middleArr[UnityEngine.Random.Range(0, middleArr.Length)] +
            surArr[UnityEngine.Random.Range(0, surArr.Length)];
    }

    public List<BaseSpecialMakeSetting> BaseSpecialMakeSettingList
    {
        get { return baseSpecialMakeSettingList; }
        set { baseSpecialMakeSettingList = value; }
    }

    public BaseSpecialMakeSetting GetSpecialMakeSettingInfo(int type, int pos)
    {
        // Returns the first setting row matching both type and artifact position, or null.
        foreach (BaseSpecialMakeSetting info in baseSpecialMakeSettingList)
        {
            if (info.artifact_pos == pos && info.type == type)
            {
                return info;
            }
        }
        return null;
    }

    public bool IsArenaOpen()
    {
        // Each Is...Open check compares the player's level with a level limit from the game
        // options.
        return PlayerInfo.level >= gameOptionContainer.arena_level_limit;
    }

    public bool IsUnionOpen()
    {
        return playerInfo.level >= gameOptionContainer.build_level_limit;
    }

    public bool IsGroupBattleOpen()
    {
        return playerInfo.level >= gameOptionContainer.level_limit;
    }

    public bool IsAdvanceDungeonOpen()
    {
        return playerInfo.level >= gameOptionContainer.advance_dungeon_open_levellimit;
    }

    public bool IsFellowOpen
    {
        get
        {
            // Open once the player reaches the level whose fellow unlock value is 1.
            return playerInfo.level >= GetFellowUnlockLeve(1);
        }
    }

    public bool IsSkillOpen
    {
        get
        {
            // Open once the player reaches the level whose skill unlock value is 1.
            return playerInfo.level >= GetSkillIndxUnlockLeve(1);
        }
    }

    public BaseSkillLearn GetSkillLearn(int skillid)
    {
        if (baseSkillLearContainer.ContainsKey(skillid))
        {
            return baseSkillLearContainer[skillid];
        }
        return null;
    }

    public List<BaseSkill> GetCareerBaseSkills(int career)
    {
        // Collects the learn rows for one career, sorts them by learn level and maps them to their
        // skills, skipping skill ids missing from base_skill.
        List<BaseSkill> skillList = new List<BaseSkill>();
        List<BaseSkillLearn> baseSkillLearnList = new List<BaseSkillLearn>();
        foreach (BaseSkillLearn skillLearn in baseSkillLearContainer.Values)
        {
            if (skillLearn.career == career)
            {
                baseSkillLearnList.Add(skillLearn);
            }
        }
        baseSkillLearnList.Sort((x, y) => { return x.level.CompareTo(y.level); });
        foreach (BaseSkillLearn skillLearn in baseSkillLearnList)
        {
            BaseSkill skill = GetSkill(skillLearn.skill_id);
            if (skill == null)
            {
                continue;
            }
            skillList.Add(skill);
        }
        return skillList;
    }

    public List<com_pb_skill_info> GetSkillListByType(SkillPage.PageType type)
    {
        // Maps a skill page to the matching stored skill list; other page types give null.
        switch (type)
        {
            case SkillPage.PageType.skillpanel:
                return io.dbManager.BattleSkillListReply.skill_list;
            case SkillPage.PageType.competitivepanel:
                return io.dbManager.AnearSkillListReply.skill_list;
            case SkillPage.PageType.Defensepanel:
                return io.dbManager.DefenseSkillListReply.skill_list;
            default:
                return null;
        }
    }

    public Dictionary<int, BaseDailyActivity> DailyActivity { get { return dailyActivity; } }

    public Dictionary<int, BaseActiveLimitBuy> ActiveLimitBuyDic
    {
        get { return activeLimitBuyDic; }
    }

    public Dictionary<Goods, int> LuckDrawList
    {
        get { return luckDrawList; }
        set { luckDrawList = value; }
    }

    public List<Goods> LuckDrawGoodsList
    {
        get { return luckDrawGoodsList; }
        set { luckDrawGoodsList = value; }
    }

    public List<HalosGoodsCost> GetHalosGoodsCost(int index)
    {
        // An unknown index gives a new empty list rather than null.
        if (halosUpgradeCostDic.ContainsKey(index))
        {
            return halosUpgradeCostDic[index];
        }
        else
        {
            return new List<HalosGoodsCost>();
        }
    }

    public List<HalosGoodsCost> GetOpenPlayerHaloCost(int index)
    {
        if (openPlayerHaloCostDic.ContainsKey(index))
        {
            return openPlayerHaloCostDic[index];
        }
        else
        {
            return new List<HalosGoodsCost>();
        }
    }

    public List<RecommonEvents> RecommonEventList
    {
        get { return recommonEventList; }
        set { recommonEventList = value; }
    }

    public GameOptions GameOptionContainer
    {
        get { return gameOptionContainer; }
        // Besides storing the options, builds lookup tables from their bracketed strings. These
        // are skill levels for indexes 1 to 4, per-purchase prices with their maxima, coin prices,
        // first-recharge awards, group battle start times and halo costs. Goods must already be
        // loaded, since halo costs look up their goods here.
        set
        {
            gameOptionContainer = value;
            // heroSkillLimitLeve is cleared and refilled on every set, while the price tables
            // below only gain keys they don't have yet.
            heroSkillLimitLeve.Clear();
            heroSkillLimitLeve.Add(1, gameOptionContainer.skill1_level);
            heroSkillLimitLeve.Add(2, gameOptionContainer.skill2_level);
            heroSkillLimitLeve.Add(3, gameOptionContainer.skill3_level);
            heroSkillLimitLeve.Add(4, gameOptionContainer.skill4_level);
            // Purchase n costs nums[n-1], so "[10,20,50]" gives 1→10, 2→20, 3→50 and a maximum of
            // 50 for later purchases. The maximum only ever grows.
            List<int> nums = GetIntFromString(gameOptionContainer.buy_challenge_cost);
            for (int i = 0; i < nums.Count; i++)
            {
                if (!buyChallengePlayerCost.ContainsKey(i + 1))
                {
                    buyChallengePlayerCost.Add(i + 1, nums[i]);
                }
                if (maxChallengeCost < nums[i])
                    maxChallengeCost = nums[i];
            }
            nums = GetIntFromString(gameOptionContainer.arena_def_first_buy_cost);
            for (int i = 0; i < nums.Count; i++)
            {
                if (!buyDefFirstBuyCost.ContainsKey(i + 1))
                {
                    buyDefFirstBuyCost.Add(i + 1, nums[i]);
                }
                if (maxDefFirstcost < nums[i])
                    maxDefFirstcost = nums[i];
            }
            nums = GetIntFromString(gameOptionContainer.buy_boss_challenge);
            for (int i = 0; i < nums.Count; i++)
            {
                if (!buyBossChanlengeCostContainer.ContainsKey(i + 1))
                {
                    buyBossChanlengeCostContainer.Add(i + 1, nums[i]);
                }
                if (maxBuyBossChanllengeCost < nums[i])
                    maxBuyBossChanllengeCost = nums[i];
            }
            nums = GetIntFromString(gameOptionContainer.buy_quick_battle);
            for (int i = 0; i < nums.Count; i++)
            {
                if (!buyQuickBattleCostContainer.ContainsKey(i + 1))
                {
                    buyQuickBattleCostContainer.Add(i + 1, nums[i]);
                }
                if (maxBuyQuickBattleCost < nums[i])
                    maxBuyQuickBattleCost = nums[i];
            }
            buyCoinCosts = GetIntFromString(gameOptionContainer.buy_coin_costs);
            // first_charge_gift lists (goods id, count) pairs; an id already present keeps its
            // first count.
            string first = gameOptionContainer.first_charge_gift;
            first = first.Replace("[", string.Empty);
            first = first.Replace("]", string.Empty);
            string[] indxs = first.Split(',');
            int id, num;
            for (int i = 0; i < indxs.Length; i += 2)
            {
                Utils.StringToInt(indxs[i], out id);
                Utils.StringToInt(indxs[i + 1], out num);
                if (!rechargeAward.ContainsKey(id))
                {
                    FirstRechargeAward award = new FirstRechargeAward();
                    award.id = id;
                    award.num = num;
                    rechargeAward.Add(id, award);
                }
            }
            // Each listed start time point is appended to groupBattleTime as an int.
            string groupBattleTimeStr = gameOptionContainer.group_battle_start_time_points;
            groupBattleTimeStr = groupBattleTimeStr.Replace("[", string.Empty);
            groupBattleTimeStr = groupBattleTimeStr.Replace("]", string.Empty);
            string[] times = groupBattleTimeStr.Split(',');
            for (int i = 0; i < times.Length; i++)
            {
                int time = 0;
                Utils.StringToInt(times[i], out time);
                groupBattleTime.Add(time);
            }
            AddHalo(1, gameOptionContainer.halo1_active_cost);
            AddHalo(2, gameOptionContainer.halo2_active_cost);
            AddHalo(3, gameOptionContainer.halo3_active_cost);
            AddPlayerHalo(1, gameOptionContainer.arena_role_halo1_cost);
            AddPlayerHalo(2, gameOptionContainer.arena_role_halo2_cost);
            AddPlayerHalo(3, gameOptionContainer.arena_role_halo3_cost);
        }
    }

    private void AddHalo(int index, string halo)
    {
        // Parses (goods id, count) pairs into the cost list for one fellow halo index, with each
        // id resolved to its Goods object.
        halo = halo.Replace("[", string.Empty);
        halo = halo.Replace("]", string.Empty);
        string[] halos = halo.Split(',');
        List<HalosGoodsCost> list = new List<HalosGoodsCost>();
        for (int i = 0; i < halos.Length; i += 2)
        {
            HalosGoodsCost good = new HalosGoodsCost();
            int id = 0;
            int num = 0;
            Utils.StringToInt(halos[i], out id);
            Utils.StringToInt(halos[i + 1], out num);
            good.good = GetGoods(id);
            good.num = num;
            list.Add(good);
        }
        halosUpgradeCostDic.Add(index, list);
    }

    private void AddPlayerHalo(int index, string halo)
    {
        // Same pair parsing, for the arena role halo unlock costs.
        halo = halo.Replace("[", string.Empty);
        halo = halo.Replace("]", string.Empty);
        string[] halos = halo.Split(',');
        List<HalosGoodsCost> list = new List<HalosGoodsCost>();
        for (int i = 0; i < halos.Length; i += 2)
        {
            HalosGoodsCost good = new HalosGoodsCost();
            int id = 0;
            int num = 0;
            Utils.StringToInt(halos[i], out id);
            Utils.StringToInt(halos[i + 1], out num);
            good.good = GetGoods(id);
            good.num = num;
            list.Add(good);
        }
        openPlayerHaloCostDic.Add(index, list);
    }

    public int GetBuyQuickBattleCost(int times)
    {
        // Price by purchase number, counted from 1; past the table the highest price applies.
        if (buyQuickBattleCostContainer.ContainsKey(times))
        {
            return buyQuickBattleCostContainer[times];
        }
        return maxBuyQuickBattleCost;
    }

    public List<Servers> ServerList
    {
        get { return serverList; }
    }

    public Dictionary<int, FirstRechargeAward> RechargeAward
    {
        get { return rechargeAward; }
        set { rechargeAward = value; }
    }

    public List<int> GroupBattleTime
    {
        get { return groupBattleTime; }
        set { groupBattleTime = value; }
    }

    public Dictionary<int, BaseAward> GrowupGiftList
    {
        get { return growupGiftList; }
        set { growupGiftList = value; }
    }

    public Dictionary<int, BaseDailyActivityAward> DailyActivityAwardList
    {
        get { return dailyActivityAwardList; }
        set { dailyActivityAwardList = value; }
    }

    public get_special_activity_reply GetSpecialactivityReply
    {
        get { return getSpecialactivityReply; }
        set { getSpecialactivityReply = value; }
    }

    public Dictionary<int, get_special_activity_reply> GetSpecialactivityReplyList
    {
        get { return getSpecialactivityReplyList; }
        set { getSpecialactivityReplyList = value; }
    }

    public get_special_activity_award_reply GetSpecialActivityAwardReply
    {
        get { return getSpecialActivityAwardReply; }
        set
        {
            getSpecialActivityAwardReply = value;
            foreach (com_pb_goods_info info in getSpecialActivityAwardReply.new_info)
            {
                UpdateBagInfo(info);
            }
        }
    }

    public special_activity_update_notify SpecialActivityUpdateNotify
    {
        get { return specialActivityUpdateNotify; }
        set
        {
            // For each activity id in the notify, calls
            // io.protoManager.SendSpecialActivityUpdateNotifyMessage with that id.
            specialActivityUpdateNotify = value;
            foreach (int i in specialActivityUpdateNotify.a_id)
            {
                io.protoManager.SendSpecialActivityUpdateNotifyMessage(i);
            }
        }
    }

    public game_activiy_list_reply GameActivityListReply
    {
        get { return gameActivietListReply; }
        // Sorts activities with Utils.CompareActivityById, reverses them, and raises
        // CheckNewActivity with true if any cell has state 1. The inner break only ends the
        // current activity's scan.
        set
        {
            gameActivietListReply = value;
            gameActivietListReply.activities.Sort(Utils.CompareActivityById);
            gameActivietListReply.activities.Reverse();
            bool isNew = false;
            foreach (pb_activity_info item in gameActivietListReply.activities)
            {
                foreach (pb_activity_cell_info j in item.activities)
                {
                    if (j.state == 1)
                    {
                        isNew = true;
                        break;
                    }
                }
            }
            NewActifityNotify(isNew);
        }
    }

    public void CheckNewActivityInner()
    {
        // Runs the same state-1 scan over the stored list without re-sorting and stops at the
        // first hit.
        foreach (pb_activity_info item in io.dbManager.GameActivityListReply.activities)
        {
            foreach (pb_activity_cell_info j in item.activities)
            {
                if (j.state == 1)
                {
                    NewActifityNotify(true);
                    return;
                }
            }
        }
        NewActifityNotify(false);
    }

    public void NewActifityNotify(bool isNew)
    {
        if (CheckNewActivity != null)
        {
            CheckNewActivity(isNew);
        }
    }

    public Dictionary<int, BaseRechargeGoods> RechargeGoodsList
    {
        get { return rechargeGoodsList; }
    }

    public AccountData Account
    {
        get { return accountData; }
        set { accountData = value; }
    }

    public string GetText(int id)
    {
        // Language 1 returns the Chinese text and language 2 the English text; any other language
        // setting or an unknown id gives an empty string.
        if (multiLanguageTextContainer.ContainsKey(id))
        {
            if (Const.languageType == 1) return multiLanguageTextContainer[id].chs;
            else if (Const.languageType == 2) return multiLanguageTextContainer[id].en;
        }
        return string.Empty;
    }

    public int GetMapDropRate(int mapId)
    {
        if (mapDropRateContainer.ContainsKey(mapId))
        {
            return mapDropRateContainer[mapId];
        }
        return 0;
    }

    public HeroRecruiteType GetHeroRecruiteType(int id)
    {
        if (heroRecruiteTypeContainer.ContainsKey(id))
        {
            return heroRecruiteTypeContainer[id];
        }
        return null;
    }

    public List<int> NormalRecruiteHeroList
    {
        get { return normalRecruiteHeroList; }
    }

    public List<int> DiamondRecruiteHeroList
    {
        get { return diamondRecruiteHeroList; }
    }

    public int GetBuyBossChanllengeCost(int times)
    {
        // Price by purchase number, counted from 1. Past the table the highest price applies,
        // while times of 0 or less cost 0.
        if (buyBossChanlengeCostContainer.ContainsKey(times))
        {
            return buyBossChanlengeCostContainer[times];
        }
        else
        {
            if (times > 0)
            {
                return maxBuyBossChanllengeCost;
            }
            return 0;
        }
    }

    public int GetBuyCoinCost(int times)
    {
        // With prices 10, 20 and 30: times of 0 or less cost 10, times 1 costs 10, times 2 costs
        // 20, and times 3 or more cost the last price, 30.
        if (times <= 0)
        {
            return buyCoinCosts[0];
        }
        else if (times >= buyCoinCosts.Count)
        {
            return buyCoinCosts[buyCoinCosts.Count - 1];
        }
        else
        {
            return buyCoinCosts[times - 1];
        }
    }

    public int GetBuyAdvanceDungeonTimeCost(int times)
    {
        // Returns 0 while no prices are loaded.
        if (buyAdvanceDungeonTimeCosts.Count > 0)
        {
            times--;
            // times is decremented first, so the first purchase reads index 0. Purchases past the
            // list end reuse the last price.
            int indx = times > buyAdvanceDungeonTimeCosts.Count - 1 ? buyAdvanceDungeonTimeCosts.Count - 1 : times;
            return buyAdvanceDungeonTimeCosts[indx];
        }
        return 0;
    }

    public BuffType GetBuffType(int id)
    {
        if (buffTypeContainer.ContainsKey(id))
        {
            return buffTypeContainer[id];
        }
        return null;
    }

    public string GetHarmType(int id)
    {
        if (harmTypeContainer.ContainsKey(id))
        {
            return harmTypeContainer[id];
        }
        return string.Empty;
    }

    public GuideData GetGuideData(int guideId, int stepId)
    {
        // stepId counts from 1; an unknown guide or a step outside 1 to the step count gives null.
        if (guideContainer.ContainsKey(guideId) && stepId > 0 && guideContainer[guideId].Count >= stepId)
        {
            return guideContainer[guideId][stepId - 1];
        }
        return null;
    }

    public List<NewGuideData> GetGuideDataById(int id)
    {
        // Collects every guide1 row with this guide id, in file order.
        List<NewGuideData> list = new List<NewGuideData>();
        foreach (NewGuideData item in guid2DataList)
        {
            if (item.guideId == id)
            {
                list.Add(item);
            }
        }
        return list;
    }

    public int MaxGuideId { get { return maxGuideId; } }

    public Dictionary<int, BaseEventAward> EventAwaerList
    {
        get { return eventAwaerList; }
        set { eventAwaerList = value; }
    }

    public Dictionary<int, BaseActivityInfo> BaseActivityInfoList
    {
        get { return baseActivityInfoList; }
        set { baseActivityInfoList = value; }
    }

    public BaseActivityInfo GetBaseActivityInfo(int id)
    {
        if (baseActivityInfoList.ContainsKey(id))
        {
            return baseActivityInfoList[id];
        }
        return null;
    }

    public List<News> News
    {
        get { return news; }
        set { news = value; }
    }

    public Dictionary<int, ComposeGoods> ComposeGoodsList
    {
        get { return composeGoodsList; }
        set { composeGoodsList = value; }
    }

    public bool IsNeedRefreshBag { get; set; }
    private com_pb_goods_info artifactInheritanceEquipment;

    public com_pb_goods_info ArtifactInheritanceEquipment
    {
        get { return artifactInheritanceEquipment; }
        set { artifactInheritanceEquipment = value; }
    }

    private com_pb_goods_info artifactInheritanceEquipmentTarget;

    public com_pb_goods_info ArtifactInheritanceEquipmentTarget
    {
        get { return artifactInheritanceEquipmentTarget; }
        set { artifactInheritanceEquipmentTarget = value; }
    }

    public List<com_pb_goods_info> EquipmentDetailsList
    {
        get { return equipmentDetailsList; }
    }

    private com_pb_goods_info equipmentDetails;
    public com_pb_goods_info AquipmentDetails
    {
        get { return equipmentDetails; }
        set { equipmentDetails = value; }
    }
    private com_pb_goods_info equipmentBeFusion;

    public com_pb_goods_info EquipmentBeFusion
    {
        get { return equipmentBeFusion; }
        set { equipmentBeFusion = value; }
    }

    public List<com_pb_goods_info> EquipmengBeSmeltingList
    {
        get { return equipmengBeSmeltingList; }
        set { equipmengBeSmeltingList = value; }
    }

    public Dictionary<int, int> GetRankingReward(int ranking, int type)
    {
        // Returns the award map of the first row whose rank_type matches and whose range contains
        // the rank, both ends inclusive; null if none. Rank 5 matches a row with rank_from 4 and
        // rank_to 10.
        foreach (ArenaRankingReward rankReward in rankingRewardData)
        {
            if ((ranking <= rankReward.rank_to && ranking >= rankReward.rank_from) && rankReward.rank_type == type)
            {
                return rankReward.awardList;
            }

        }
        return null;
    }

    public string GetCrystalRankingReward(int rankType, int rank)
    {
        // Builds display text from every row of the rank type whose inclusive range contains the
        // rank, as "name x count " per goods. Goods named A with count 10 give "Ax10 ". The result
        // is empty when nothing matches.
        List<CrystalRankingReward> rList = new List<CrystalRankingReward>();
        string temp = string.Empty;
        for (int i = 0; i < crystalRankingRewardData.Count; i++)
        {
            if (rankType == crystalRankingRewardData[i].rank_type)
                rList.Add(crystalRankingRewardData[i]);
        }
        for (int j = 0; j < rList.Count; j++)
        {
            if (rank <= rList[j].rank_to && rank >= rList[j].rank_from)
            {
                foreach (int key in rList[j].awardList.Keys)
                {
                    temp += GetGoods(key).name + "x" + rList[j].awardList[key] + " ";
                }
            }
        }
        return temp;
    }

    public List<ArenaRankingReward> RankingRewardData(int type)
    {
        // Returns the arena reward rows of one rank type, in file order.
        List<ArenaRankingReward> list = new List<ArenaRankingReward>();
        foreach (ArenaRankingReward rankReward in rankingRewardData)
        {
            if (rankReward.rank_type == type)
            {
                list.Add(rankReward);
            }
        }
        return list;
    }

    public int GuideValue { get; set; }
    public PanelOpenState PanelState
    {
        get { return panelState; }
        set { panelState = value; }
    }
    public PanelLoginState LoginState
    {
        get { return loginState; }
        set { loginState = value; }
    }

    public string LoginStateStr()
    {
        // Writes the nine login flags joined by commas, in the order GetKeyReply reads them, for
        // example "1,0,1,0,0,0,0,0,0".
        string[] btnState =
            {
                loginState.battleState.ToString(),
                loginState.battleChooseMapState.ToString(),
                loginState.smeltingState.ToString(),
                loginState.skillState.ToString(),
                loginState.shopState.ToString(),
                loginState.playerInfoState.ToString(),
                loginState.helpState.ToString(),
                loginState.makeEquiState.ToString(),
                loginState.quickBattle.ToString()
            };
        return string.Join(",", btnState);
    }

    public bool SetLoginOpenState(FirstOpenType type)
    {
        // Marks a panel as opened for the first time. If its flag is 0 it becomes 1, and the whole
        // state string is saved under LoginFirstOpen with a set-key request. Returns true only
        // when that request was sent, so a second call for the same type returns false.
        bool isCommit = false;
        switch (type)
        {
            case FirstOpenType.battle:
                if (io.dbManager.LoginState.battleState == 0)
                {
                    io.dbManager.LoginState.battleState = 1;
                    isCommit = true;
                }
                break;
            case FirstOpenType.battleChoose:
                if (io.dbManager.loginState.battleChooseMapState == 0)
                {
                    io.dbManager.LoginState.battleChooseMapState = 1;
                    isCommit = true;
                }
                break;
            case FirstOpenType.smelt:
                if (io.dbManager.loginState.smeltingState == 0)
                {
                    io.dbManager.LoginState.smeltingState = 1;
                    isCommit = true;
                }
                break;
            case FirstOpenType.skill:
                if (io.dbManager.loginState.skillState == 0)
                {
                    io.dbManager.LoginState.skillState = 1;
                    isCommit = true;
                }
                break;
            case FirstOpenType.shop:
                if (io.dbManager.loginState.shopState == 0)
                {
                    io.dbManager.LoginState.shopState = 1;
                    isCommit = true;
                }
                break;
            case FirstOpenType.playerInfo:
                if (io.dbManager.loginState.playerInfoState == 0)
                {
                    io.dbManager.LoginState.playerInfoState = 1;
                    isCommit = true;
                }
                break;
            case FirstOpenType.help:
                if (io.dbManager.loginState.helpState == 0)
                {
                    io.dbManager.LoginState.helpState = 1;
                    isCommit = true;
                }
                break;
            case FirstOpenType.makeEqui:
                if (io.dbManager.loginState.makeEquiState == 0)
                {
                    io.dbManager.LoginState.makeEquiState = 1;
                    isCommit = true;
                }
                break;
                case FirstOpenType.qucikBat:
                if (io.dbManager.loginState.quickBattle == 0)
                {
                    io.dbManager.loginState.quickBattle = 1;
                    isCommit = true;
                }
                break;
        }
        if (isCommit)
        {
            set_key req = new set_key();
            req.custom_key = "LoginFirstOpen";
            req.custom_val = io.dbManager.LoginStateStr();
            io.networkManager.Send(Package.setCustomData, io.protoManager.Serialize(req));
        }
        return isCommit;
    }

    private void NotifyNewGift(bool isNew)
    {
        // The private Notify helpers raise their event only when a handler is subscribed.
        if (CheckNewGift != null)
        {
            CheckNewGift(isNew);
        }
    }

    private void NotifyNewMail(bool isNew)
    {
        if (CheckNewMail != null)
        {
            CheckNewMail(isNew);
        }
    }

    private void NotifyNewFreeDiamond(bool isNew)
    {
        if (CheckFreeDiamondChest != null)
        {
            CheckFreeDiamondChest(isNew);
        }
    }

    private void NotifySkill()
    {
        if (CheckSkill != null)
        {
            CheckSkill();
        }
    }

    private void Notify(OneParamaterDelegate<bool> check, bool isNew)
    {
        // Generic form of the helpers above, used with whichever bool event is passed in.
        if (check != null)
        {
            check(isNew);
        }
    }

    private void CheckBattle()
    {
        // Raises CheckNewBattlefield with true when a received group battle or crystal battle
        // reply has result 1, its first battle ongoing and the join role state. The crystal battle
        // also needs the player at the game option's level limit and in a guild, with guild_id
        // above 0.
        bool isNew = false;
        //集团战
        if (isGroupBattleInit&& GroupBattleInfoReply.result == 1 && groupBattleInfoReply.info[0].state == (int)BattleState.onGoing && groupBattleInfoReply.role_state ==(int) BattleInfoType.JoinType)
        {
            isNew = true;
        }
        //晶矿战
        if (isCrystalBattleInit && CrystalBattleInfoReply.result == 1 && crystalBattleInfoReply.info[0].state == (int)BattleState.onGoing && crystalBattleInfoReply.role_state == (int)BattleInfoType.JoinType && PlayerInfo.level >= GameOptionContainer.guild_battle_crystal_level_limit && PlayerInfo.guild_id > 0)
        {
            isNew = true;
        }
        NotifyNewBattlefield(isNew);
    }

    private void NotifyNewBattlefield(bool isNew)
    {
        if (CheckNewBattlefield != null)
        {
            CheckNewBattlefield(isNew);
        }
        
    }
    /// <summary>
    /// 转职业
    /// </summary>
    /// <param name="career"></param>
    /// <returns></returns>
    public string GetCareerStr(int career)
    {
        // Careers 1 to 3 map to texts 13075 to 13077; any other value is returned as its number.
        switch (career)
        {
            case 1:
                return GetText(13075);
            case 2:
                return GetText(13076);
            case 3:
                return GetText(13077);
            default:
                return career.ToString();
        }
    }
}
