/*
 * Turns incoming protobuf-net packets into cached replies, and sends the requests that fill those
 * caches. Deserialize maps a command id to a Package case and fills a fresh reply object from the
 * buffer. It then runs CheckMessageException on the reply's result code and, when accepted, stores
 * the reply on dbManager, sometimes also raising an event or sending follow-up requests. The first
 * accepted playerInfo reply after InitNetWorkData, a reconnect or Return2HomeAndInitData runs
 * InitPlayerInit, which sends the burst of startup requests whose replies come back through
 * Deserialize. Insufficient-resource prompts keep their target and source panel names in two
 * fields that the dialog callback reads later.
 */
using System.IO;
using System.Linq;

using UnityEngine;
using ProtoBuf;

/// <summary>
/// Unity component that both decodes server replies and issues requests. Its flags and prompt
/// fields are per-instance state shared by Deserialize, the reconnect methods and the prompt dialog
/// callback. Start subscribes FinishBattle to io.battleManager.OnFinishBattle, so arena refreshes
/// after a won battle depend on this component having started first.
/// </summary>
public class ProtoManager:MonoBehaviour{
	//玩家相关
	public event NullParamaterDelegate OnEnterGame;			//进入游戏
	/// <summary>
	/// Raised by PlayerUpgrade with the player's new level. That only happens when a playerInfo
	/// reply changes a level that was already known and above zero.
	/// </summary>
	public event OneParamaterDelegate<int> OnPlayerUpgrade;	//角色升级
    /// <summary>
    /// Raised after an accepted saveGameSetting reply and also after an accepted getGameSetting
    /// reply, so subscribers refresh on either one.
    /// </summary>
    public event NullParamaterDelegate SaveSetting;
    /// <summary>
    /// Raised once an accepted dailyActivity list reply has been stored on dbManager. Subscribers
    /// can read DailyActivityListReply from inside the handler.
    /// </summary>
    public event NullParamaterDelegate ReceiveDailyActivity;
    /// <summary>
    /// Guard for InitPlayerInit so the startup request burst runs once. ReconnectSuccess and
    /// Return2HomeAndInitData set it back to false so the next accepted playerInfo reply reruns the
    /// burst.
    /// </summary>
    private bool isInitPlayerInit=false;
    /// <summary>
    /// Set by ReconnectSuccess and cleared by the next accepted accountCheck reply. That reply then
    /// asks for player info only if the account has a role id above zero.
    /// </summary>
    private bool isWaitingReconnected=false;					//重连
    /// <summary>
    /// Written by ShowPromptPanel and read by OkCancelDialogCallBack. Only one prompt is
    /// remembered, so a second prompt shown before the first is answered overwrites the target.
    /// </summary>
    private string ConvertPanelName = string.Empty;				//点击提示弹出的某个新界面
    /// <summary>
    /// Panel to close when the prompt is cancelled. The Convert* methods default it to an empty
    /// string, which OkCancelDialogCallBack treats as nothing to close.
    /// </summary>
    private string SourcePanelName;								//弹出提示的界面名称

    /// <summary>
    /// Read-only view of the guard. It is true from the first accepted playerInfo reply until a
    /// reconnect or Return2HomeAndInitData resets it.
    /// </summary>
    public bool IsPlayerInit {
        get { 
            return isInitPlayerInit;
        }
    }

    /// <summary>
    /// 协议反序列化
    /// </summary>
    /// <param name="cmdID">指令ID</param>
    /// <param name="buffer">序列化后数据</param>
    public void Deserialize(int cmdID,byte[] buffer){
        DBManager dBManager = io.dbManager;
        // Command ids are cast straight to Package. An id with no matching case falls out of the
        // switch, and its buffer is ignored without any log beyond the line below.
        Package packageType=(Package)cmdID;
        Debug.Log(" Receive Net event  :              " + packageType);
        switch(packageType){
        // The connection-state cases carry no payload, so the buffer is never read for them.
        case Package.connected:
            Debug.Log(" connect Success ！！！");
            break;
        case Package.exception:
            Debug.Log(" newwork  excepiton ！！！");
            break;
        // A plain disconnect is handled like a failed reconnect: a dialog whose only callback
        // quits the game.
        case Package.disconnect:
            ReconnectedFail();
            Debug.Log(" newwork  shutdown ！！！");
            break;
        case Package.reconnectFail:
            ReconnectedFail();
            Debug.Log(" newwork  reconnected fail ！！！");
            break;
        // ReconnectSuccess only sends the account check again; player data is refreshed later,
        // through the accountCheck case below.
        case Package.reconnectSuccess:
            ReconnectSuccess();
            Debug.Log(" newwork  reconnected success ！！！");
            break;
		// Typical case: a new reply object is filled in place by serizlizer.Deserialize from a
		// MemoryStream over the buffer, then stored on dBManager only if CheckMessageException
		// accepts its result code. A rejected reply leaves the previously stored reply in place.
		case Package.gusetCreate:{	//游客账户信息
				proto.guest_create_reply msg = new proto.guest_create_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GusetCreateReply = msg;
				}
				break;
			}
		case Package.createAccount:{//创建账号
				proto.create_account_reply msg = new proto.create_account_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.CreateAccountReply = msg;
				}
				break;
			}
		case Package.accountLogin:{	//账号登录信息	
				proto.account_login_reply msg = new proto.account_login_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.AccountLoginReply = msg;
				}
				break;
			}
		case Package.accountCheck:{	//账号验证信息返回
				proto.account_check_reply msg = new proto.account_check_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					// The reply is stored before the reconnect check, so the role_id read below
					// comes from this same reply.
					dBManager.AccountCheckReplay = msg;
					//断开重连
					if(isWaitingReconnected){
						isWaitingReconnected = false;
						// A role id of zero or less means there is no role to restore. In that
						// case no playerInfo request is sent, and InitPlayerInit stays pending.
						if(dBManager.AccountCheckReplay.role_id>0){
							io.networkManager.Send(Package.playerInfo,null);
						}
					}
				}
				break;
			}
		case Package.creatRole:			//新建角色返回
			{
				proto.account_create_role_reply msg = new proto.account_create_role_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.AccountCreateRoleReplay = msg;
				}
				break;
			}
		case Package.playerInfo:
			{
				proto.player_info_reply msg = new proto.player_info_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					// The previous level is captured before the stored reply is overwritten. A
					// missing player record leaves it at 0, which marks a first load.
					int oldLevel=0;
					if(dBManager.PlayerInfoReply.player!=null){
						oldLevel=dBManager.PlayerInfoReply.player.level;
					}
					dBManager.PlayerInfoReply=msg;
					// Runs before CheckNewFunctionOpen. On the first reply, GetArenaData(true)
					// covers players above an arena limit, and CheckNewFunctionOpen's
					// GetArenaData(false) then covers a level exactly at a limit.
					InitPlayerInit ();
					CheckNewFunctionOpen();
					// Example: stored level 9 and new level 10 calls PlayerUpgrade. A first load
					// (oldLevel 0) or an unchanged level raises nothing.
					if(oldLevel>0&&oldLevel!=dBManager.PlayerInfoReply.player.level){
						PlayerUpgrade ();
					}
				}
				break;
			}
		case Package.playerFeatureTimes:
			{
				proto.player_feature_times_reply msg = new proto.player_feature_times_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.PlayerFeatureTimesReplay=msg;
				}
				break;
			}
		case Package.playerStatus:
			{
				proto.player_status_update_reply msg = new proto.player_status_update_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.PlayerStatusUpdateReply=msg;
				}
				break;
			}
		case Package.playerLevelup:
			{
				proto.player_levelup_reply msg = new proto.player_levelup_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.PlayerLevelupReplay=msg;
				}
				// The level-up panel opens whether or not the result check accepted the reply.
				io.panelManager.ShowPanel("PlayerLevelUpPanel",null);
				break;
			}
			#region Setting
		case Package.saveGameSetting:
			{	
				proto.save_setting_reply msg = new proto.save_setting_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.SaveSettingReply =msg;
					if(SaveSetting !=null)
						SaveSetting();
				}
				break;
			}
		case Package.getGameSetting:
			{
				proto.get_setting_reply msg = new proto.get_setting_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GetSettingReply =msg;
					// A fetched setting raises the same SaveSetting event as a saved one, so one
					// subscriber handles both.
					if(SaveSetting !=null)
						SaveSetting();
				}
				break;
			}
		case Package.setCustomData:
			{
				proto.set_key_reply msg = new proto.set_key_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.SetKeyReply =msg;
				}
				break;
			}
		case Package.getCustomData:
			{
				proto.get_key_reply msg = new proto.get_key_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GetKeyReply =msg;
				}
				break;
			}
			#endregion
		case Package.rankingList:
			{
				proto.rank_list_reply msg = new proto.rank_list_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.RankListReply=msg;
				}
				break;
			}
		case Package.setMessage://玩家发布自己的留言
			{
				proto.set_selfdesc_reply msg = new proto.set_selfdesc_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.SetMessage=msg;
				}
				break;
			}
			#region Item and Equipment
		case Package.chargeSuccess:{
				proto.charge_success_notify msg = new proto.charge_success_notify();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.ChargeSuccessNotify=msg;
					// The tip with the gold amount comes first. FirstChargeInfo.state 0 selects
					// the FirstCharge report, and any other state selects RepeatCharge, both with
					// the account id, server id, real money and gold.
					ReChargeSuccess(dBManager.ChargeSuccessNotify.gold);
					if(dBManager.FirstChargeInfo.state==0){
						io.TalkingData.FirstCharge(io.dbManager.Account.loginAccountID,io.dbManager.Account.loginServerid
                                                              ,dBManager.ChargeSuccessNotify.real_money,dBManager.ChargeSuccessNotify.gold);
					}else{
						io.TalkingData.RepeatCharge(io.dbManager.Account.loginAccountID,io.dbManager.Account.loginServerid
						                               ,dBManager.ChargeSuccessNotify.real_money,dBManager.ChargeSuccessNotify.gold);
					}
                        // Only order ids longer than 11 characters get the extra ChargeRequest,
                        // ChargeSuccess and SuccessCharge reports.
                        if (dBManager.ChargeSuccessNotify.order_id.Length > 11)
                        {
                            io.TalkingData.ChargeRequest(dBManager.ChargeSuccessNotify.order_id, dBManager.ChargeSuccessNotify.real_money,
                                dBManager.ChargeSuccessNotify.gold, string.Empty);
                            io.TalkingData.ChargeSuccess(dBManager.ChargeSuccessNotify.order_id);
                            io.TalkingData.SuccessCharge(io.dbManager.Account.loginAccountID, io.dbManager.Account.loginServerid,
                                                       dBManager.ChargeSuccessNotify.real_money, dBManager.ChargeSuccessNotify.gold);
                        }
                }
				break;
			}
		case Package.getServerTime:
			{
				proto.server_time_reply msg = new proto.server_time_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.ServerTime=msg;
				}
				break;
			}
		case Package.getTitleList:
			{
				proto.title_list_reply msg = new proto.title_list_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.TitleListReply=msg;
				}
				break;
			}
		case Package.getGoodsList:
			{
				proto.get_goods_list_reply msg = new proto.get_goods_list_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GetGoodsListReply =msg;
				}
				break;
			}
		case Package.useGoods:
			{
				proto.goods_use_reply msg =new proto.goods_use_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GoodsUseReply=msg;
				}
				break;
			}
		case Package.strengthenGoods:
			{				
				proto.goods_strengthen_reply msg = new proto.goods_strengthen_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GoodsStrengthenReply=msg;
				}
				break;
			}
		case Package.equipGoods:
			{
				proto.goods_equip_reply msg = new proto.goods_equip_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GoodsEquipReply =msg;
				}
				break;
			}
		case Package.washEquip:
			{
				proto.equip_wash_reply msg = new proto.equip_wash_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.EquipWashReply =msg;
				}
				break;
			}
		case Package.sellEquip:
			{
				proto.sell_goods_reply msg = new proto.sell_goods_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.SellGoodsReply =msg;
				}
				break;
			}
		case Package.mackEquipHole:			
			{
				proto.equip_make_hole_reply msg = new proto.equip_make_hole_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.EquipMakeHoleReply =msg;
				}
				break;
			}
		case Package.embedStone:			
			{
				proto.embed_stone_reply msg = new proto.embed_stone_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.EmbedStoneReply =msg;
				}
				break;
			}
		case Package.removeStone:			
			{
				proto.remove_stone_reply msg = new proto.remove_stone_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.RemoveStoneReply =msg;
				}
				break;
			}
		case Package.upgradeStone:			
			{
				proto.upgrade_stone_reply msg = new proto.upgrade_stone_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.UpgradeStoneReply =msg;
				}
				break;
			}
		case Package.extendBag:
			{
				proto.extend_bag_reply msg = new proto.extend_bag_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.ExtendBagReply=msg;
				}
				break;
			}
			#endregion
			#region Battle
		case Package.battle:
			{
				proto.battle_reply msg = new proto.battle_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.BattleReplay=msg;
				}
				break;
			}
		case Package.challenge:
			{
				proto.challenge_reply msg = new proto.challenge_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.ChallengeReply=msg;
				}
				break;
			}
		case Package.battleQuick:
			{
				proto.quick_battle_reply msg = new proto.quick_battle_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.BattleQuickReply=msg;
				}
				break;
			}
		case Package.battleOffLine:{
				proto.offline_battle_info_reply msg = new proto.offline_battle_info_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.BattleOffLineInfoReply=msg;
				}
				break;
			}
		case Package.buyBoosChallengeTimes:
			{
				proto.buy_boss_challenge_reply msg = new proto.buy_boss_challenge_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.BuyBossChallengeTimesReply=msg;
				}
				break;
			}
		case Package.challengeList:
			{
				proto.challenge_list_reply msg = new proto.challenge_list_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					// The old own rank is read from the stored reply before it is replaced. An
					// absent or empty self_info leaves 0, which marks the first load.
					int selfRank=0;
					if(dBManager.ChallengerListReply.self_info!=null&&dBManager.ChallengerListReply.self_info.Count>0){
						selfRank= dBManager.ChallengerListReply.self_info[0].rank;
					}
					dBManager.ChallengerListReply=msg;
					// Example: stored rank 25 and new rank 18 refreshes both ranking lists. Stored
					// 0, an unchanged rank or a new rank of 21 refreshes nothing.
					if(selfRank>0&&selfRank!=dBManager.ChallengerListReply.self_info[0].rank
					   &&dBManager.ChallengerListReply.self_info[0].rank<=20){
						UpdateRankingList();
					}
				}
				break;
			}
		case Package.buyChallengeTimes:
			{
				proto.buy_challenge_reply msg = new proto.buy_challenge_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.BuyChallengeReply=msg;
				}
				break;
			}
		case Package.challengeInfo:
			{
				proto.challengelist_reply msg = new proto.challengelist_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.ChallengeListReplyf=msg;
				}
				break;
			}
		case Package.switchDungeon:
			{
				proto.switch_dungeon_reply msg = new proto.switch_dungeon_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.SwitchDungeon=msg;
				}
				break;
			}
		case Package.cleanBoss:			
			{
				proto.clean_boss_reply msg = new proto.clean_boss_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
				
					dBManager.CleanBossReply=msg;
				}
				break;
			}
		case Package.battleStatic:			
			{
				proto.battle_stastic_notify msg = new proto.battle_stastic_notify();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.BattleStasticReply=msg;
				}
				break;
			}
		case Package.passedAdvanceDungeonList:{
				proto.passed_advance_dungeon_list_reply msg = new proto.passed_advance_dungeon_list_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					// Only the dungeon id list is kept, not the whole reply.
					dBManager.PassedAdvanceDungeons=msg.dungeon_ids;
				}
				break;
			}
        case Package.crystalBattleInfoReply:
        {
            proto.guild_battle_crystal_info_reply msg=new proto.guild_battle_crystal_info_reply();
            io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
            if (CheckMessageException(cmdID, msg.result))
            {
                dBManager.CrystalBattleInfoReply = msg;
            }
            break;
        }
        case Package.joinCrystalBattleReply:
        {
            proto.guild_battle_crystal_join_reply msg=new proto.guild_battle_crystal_join_reply();
            io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
            if (CheckMessageException(cmdID, msg.result))
            {
                dBManager.JoinCrystalBattleReply = msg;
            }
            break;
        }
        case Package.crystalBuyResurrection:
        {
            proto.buy_guild_battle_crystal_reborn_reply msg=new proto.buy_guild_battle_crystal_reborn_reply();
            io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
            if (CheckMessageException(cmdID, msg.result))
            {
                dBManager.CrystalBuyResurrection = msg;
            }
            break;
        }
        case Package.crystalRankReply:
        {
            proto.guild_battle_crystal_rank_reply msg=new proto.guild_battle_crystal_rank_reply();
            io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
            if (CheckMessageException(cmdID, msg.result))
            {
                dBManager.CrystalRank = msg;
            }
            break;
        }
        //群雄试炼
        case Package.groupBattleInfoReply:{
            proto.group_battle_info_reply msg=new proto.group_battle_info_reply();
            io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
            if (CheckMessageException(cmdID, msg.result))
            {
                dBManager.GroupBattleInfoReply = msg;
            }
            break;
        }
        case Package.joinGroupBattleReply:
        {
            proto.join_group_battle_reply msg=new proto.join_group_battle_reply();
            io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
            if (CheckMessageException(cmdID, msg.result))
            {
                dBManager.JoinGroupBattleReply = msg;
            }
            break;
        }
        case Package.cancelGroupBattleReply:
        {
            proto.cancel_group_battle_reply msg=new proto.cancel_group_battle_reply();
            io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
            if (CheckMessageException(cmdID, msg.result))
            {
                dBManager.CancelGroupBattleReply = msg;
            }
            break;
        }
        case Package.buildTeamReply:
        {
            proto.gb_build_team_reply msg=new proto.gb_build_team_reply();
            io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
            if (CheckMessageException(cmdID, msg.result))
            {
                dBManager.BuildTeamReply = msg;
            }
            break;
        }
        case Package.teamMembersReply:
        {
            proto.gb_team_members_reply msg=new proto.gb_team_members_reply();
            io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
            if (CheckMessageException(cmdID, msg.result))
            {
                dBManager.TeamMembersReply = msg;
            }
            break;
        }
        case Package.kickMemberReply:
        {
            proto.gb_kick_member_reply msg=new proto.gb_kick_member_reply();
            io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
            if (CheckMessageException(cmdID, msg.result))
            {
                dBManager.KickMemberReply = msg;
            }
            break;
        }
			#endregion
			#region Skill
		case Package.changeSkill:			
			{
				proto.change_skill_reply msg = new proto.change_skill_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.ChangeSkillReply=msg;
				}
				break;
			}
		case Package.skillList:			
			{
				proto.skill_list_reply msg = new proto.skill_list_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.SkillListReply=msg;
				}
				break;
			}
		case Package.topAttributeSwap:
			{
				proto.top_attr_trans_reply msg = new proto.top_attr_trans_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.TopAttributeSwapReply=msg;
				}
				break;
			}
		case Package.topAttributeFeed:
			{
				proto.top_attr_feed_reply msg = new proto.top_attr_feed_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.TopAttributeFeedReply=msg;
				}
				break;
			} 
		case Package.topAttributeCombine:
			{
				proto.top_attr_combine_reply msg = new proto.top_attr_combine_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.TopAttributeCombineReply=msg;
				}
				break;
			}
			#endregion
			#region Hero
		case Package.makeEquip:			
			{
				proto.equip_make_reply msg = new proto.equip_make_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.MakeEquipReply=msg;
				}
				break;
			}
		case Package.makeEquipRefresh:			
			{
				proto.equip_make_refresh_reply msg = new proto.equip_make_refresh_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.MakeEquipRefreshReply=msg;
				}
				break;
			}
		case Package.makeEquipSpecial:			
			{
				proto.equip_special_make_reply msg = new proto.equip_special_make_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.MakeEquipSpecialReply=msg;
				}
				break;
			}
		case Package.buyMakeEquipRefreshTimes:			
			{
				proto.equip_make_buy_refresh_reply msg = new proto.equip_make_buy_refresh_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.MakeEquipRefreshTimesReply=msg;
				}
				break;
			}
		case Package.fellowTeam:
			{
				proto.fellow_team_reply msg = new proto.fellow_team_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.FellowTeamReply=msg;
				}
				break;
			}
		case Package.fellowBackupList:			
			{
				proto.get_backup_list_reply msg = new proto.get_backup_list_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.FellowBackupListReply=msg;
				}
				break;
			}
		case Package.fellowTeamChange:
			{
				proto.change_team_reply msg = new proto.change_team_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.FellowTeamChangeReply=msg;
				}
				break;
			}
		case Package.fellowFeed:
			{
				proto.feed_fellow_reply msg = new proto.feed_fellow_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.FellowFeedReply=msg;
				}
				break;
			}
		case Package.makeFellow:
			{
				proto.make_fellow_reply msg = new proto.make_fellow_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.FellowMakeReply=msg;
				}
				break;
			}
		case Package.SynStarBook:
			{
				proto.compose_star_book_reply msg = new proto.compose_star_book_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.StarBookReply=msg;
				}
				break;
			}
		case Package.skillUpgrade:
			{
				proto.upgrade_skill_reply msg = new proto.upgrade_skill_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.UpgradeSkillReply=msg;
				}
				break;	
			}
		case Package.notifyFellowInfo:{
				proto.notify_fellow_info msg = new proto.notify_fellow_info();	
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.NotifyFellowInfo=msg;
				}
				break;
			}
		case Package.activeHalo:{
				proto.active_halo_reply msg = new proto.active_halo_reply();	
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.FellowHaloReply=msg;
				}
				break;
			}
		case Package.fellowColor:{
				proto.upgrade_fellow_reply msg = new proto.upgrade_fellow_reply();	
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.FellowColorReply =msg;
				}
				break;			
			}
		case Package.fellowStar:{
				proto.star_fellow_reply msg = new proto.star_fellow_reply();	
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.FellowStarReply =msg;
				}
				break;			
			}
			#endregion
			#region Communicate
		case Package.chat:{
				proto.chat_reply msg = new proto.chat_reply();	
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.ChatReply =msg;
				}
				break;
			}
		case Package.privateChat:{
				proto.private_chat_reply msg = new proto.private_chat_reply();	
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.PrivateChatReply =msg;
				}
				break;
			}
		case Package.chatList:{
				proto.chat_list_reply msg = new proto.chat_list_reply();	
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.ChatListReply =msg;
				}
				break;
			}
		case Package.playerSubmit:{
				proto.report_reply msg = new proto.report_reply();	
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.PlayerSubmitReply =msg;
				}
				break;
			}
			#endregion
			#region Exchange
		case Package.equipMelting:{
				proto.equip_melting_reply msg = new proto.equip_melting_reply();	
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.Equipmeltingreply =msg;
				}
				break;
			}
		case Package.specialMake:{
				proto.special_make_list_reply msg = new proto.special_make_list_reply();	
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.SpecialMakeListReply =msg;
				}
				break;
			}
		case Package.shopinfo:{
				proto.shop_info_reply msg = new proto.shop_info_reply();	
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.MakectInfoReply =msg;
				}
				break;
			}
		case Package.buycommodity:{
				proto.shop_buy_reply msg = new proto.shop_buy_reply();	
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.ShopBuyReply =msg;
				}
				break;
			}
		case Package.refreshmarket:{
				proto.shop_refresh_reply msg = new proto.shop_refresh_reply();	
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.ShopRefreshReply =msg;
				}
				break;
			}
			#endregion
			#region Activity
		case Package.dailyActivity:			
			{
				proto.daily_activity_list_reply msg = new proto.daily_activity_list_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.DailyActivityListReply=msg;
                    if (ReceiveDailyActivity !=null)
                        ReceiveDailyActivity ();
				}
				break;
			}
		case Package.dailyActivityFinish:			
			{
				proto.daily_activity_finish_reply msg = new proto.daily_activity_finish_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.DailyActivityFinishReply=msg;
				}
				break;
			}
		case Package.dailyActivityUpdate:			
			{
				proto.daily_activity_update_notify msg = new proto.daily_activity_update_notify();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.DailyActivityUpdateNotify=msg;
				}
				break;
			}
		case Package.mailList:
			{
				proto.mail_list_reply msg = new proto.mail_list_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer), msg, msg.GetType ());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.MailListReply=msg;
				}
				break;
			}
		case Package.getAttachMent:
			{
				proto.mail_get_attachment_reply msg =new proto.mail_get_attachment_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.MailGetAttackMent =msg;
				}
				break;
			}
		case Package.mailHasNewNotice:
			{
				proto.mail_has_new_notice  msg =new proto.mail_has_new_notice();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.MailHasNewNotice =msg;
				}
				break;
			}
		case Package.mailDelete:
			{
				proto.mail_delete_reply  msg =new proto.mail_delete_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.MailDeleteReply =msg;
				}
				break;
			}
		case Package.mailGetAll:
			{
				proto.mail_get_all_attachment_reply  msg =new proto.mail_get_all_attachment_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.MailGetAllAttachmentReply =msg;
				}
				break;
			}
		case Package.gpaawardlist:{
				proto.gpa_award_list_reply  msg =new proto.gpa_award_list_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GpaAwardListReply =msg;
				}
				break;
			}
		case Package.gpaawardnotify:{
				proto.gpa_award_notify  msg =new proto.gpa_award_notify();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GpaAwardNotify =msg;
				}
				break;
			}
		case Package.getgpaaward:{
				proto.get_gpa_award_reply  msg =new proto.get_gpa_award_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GetGpaAwardReply =msg;
				}
				break;
			}
		case Package.buyCoin:{
				proto.buy_coin_reply  msg =new proto.buy_coin_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.BuyCoinReply =msg;
				}
				break;
			}
		case Package.chargedItems:{
				proto.charged_items_list_reply  msg =new proto.charged_items_list_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.ChargedItems =msg;
				}
				break;
			}
		case Package.usebox:{
				proto.open_giftbag_reply   msg =new proto.open_giftbag_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.OpenGiftbagReply =msg;
				}
				break;
			}
		case Package.queryboxinfo:{
				proto.buy_box_info_reply    msg =new proto.buy_box_info_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.BoxInfoReply =msg;
				}
				break;
			}
		case Package.buybox:{
				proto.buy_luck_box_reply   msg =new proto.buy_luck_box_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.BuyBoxReply =msg;
				}
				break;
			}
		case Package.playerOtherInfo:
			{				
				proto.player_other_info_reply    msg =new proto.player_other_info_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.PlayerOtherInfoReply =msg;
				}
				break;
			}
		case Package.getSpecialActivity:{
				
				proto.get_special_activity_reply     msg =new proto.get_special_activity_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GetSpecialactivityReply =msg;
					// The reply carries the updated activity as its first entry, which is merged
					// into the cached game activity list.
					if(msg.activities.Count>0){
						bool isContaints=false;
						// The loop does not stop at the first match, so every entry with the same
						// activity_id is replaced. If none matches, the activity is appended once.
						for (int i = 0; i < dBManager.GameActivityListReply.activities.Count; i++) {
							proto.pb_activity_info info= dBManager.GameActivityListReply.activities[i];
							if(info.activity_id==msg.activities[0].activity_id){
								dBManager.GameActivityListReply.activities[i] = msg.activities[0];
								isContaints=true;
							}
						}
						if(!isContaints){
							dBManager.GameActivityListReply.activities.Add(msg.activities[0]);
							
						}
					}
					// Runs for every accepted reply, including one with no activities.
					dBManager.CheckNewActivityInner();
				}
				break;
			}
		case Package.getSpecialactivityAward:{
				
				proto.get_special_activity_award_reply     msg =new proto.get_special_activity_award_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GetSpecialActivityAwardReply =msg;
				}
				break;
			}
		case Package.specialActivityUpdateNotify:{
				proto.special_activity_update_notify     msg =new proto.special_activity_update_notify();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.SpecialActivityUpdateNotify =msg;
					// Storing the notify is followed by NewActifityNotify(true), so the flag is
					// raised only for accepted notifies.
					dBManager.NewActifityNotify(true);
				}
				break;
			}
		case Package.getActivityList:{
				proto.game_activiy_list_reply msg= new proto.game_activiy_list_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GameActivityListReply=msg;
				}
				break;
			}
			#endregion
			#region MakeItem
		case Package.composeGoods:{
				proto.compose_goods_reply msg= new proto.compose_goods_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.ComposeGoodsReply=msg;
				}
				break;
			}
		case Package.firstRechargeInfo:{
				proto.first_charge_info_reply msg= new proto.first_charge_info_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.FirstChargeInfo=msg;
				}
				break;
			}
		case Package.getFirstCharge:{
				proto.get_first_charge_award_reply msg= new proto.get_first_charge_award_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GetFirstChargeAwardReply=msg;
				}
				break;
			}
		case Package.getRouletteGood:{
				proto.roulette_reply msg = new proto.roulette_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.RouletteInfo=msg;
				}
				break;
			}
			#endregion
			#region Union
		case Package.guild_disband_request:{
				proto.guild_disband_reply msg = new proto.guild_disband_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GuildDisband=msg;
				}
				break;
			}
		case Package.guildinforequest:{
				proto.guild_info_reply msg = new proto.guild_info_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					// An empty guild_info list means no guild, so a cached GuildInfo is cleared to
					// null.
					if(msg.guild_info.Count > 0){
						dBManager.GuildInfo = msg.guild_info[0];
					}else if(dBManager.GuildInfo != null){
						dBManager.GuildInfo = null;
					}
				}
				break;
			}
		case Package.guild_list_request:{
				proto.guild_list_reply msg = new proto.guild_list_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					// Search results write to the same glist, so it holds whichever list reply
					// arrived last.
					dBManager.glist = msg.guild_list;
				}
				break;
			}
		case Package.build_guild_request:{
				proto.build_guild_reply msg = new proto.build_guild_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				// The raw result is stored before the check, so it is readable even when
				// CheckMessageException rejects the reply.
				dBManager.corjUnionResult = msg.result;
				if(CheckMessageException(cmdID,msg.result)){
					// CheckMessageException also accepts some results other than 1, either when no
					// exception data exists or when err_type is 1. Those replace GuildInfo with an
					// empty pb_guild_info instead of reading guild_info[0].
					if(msg.result == 1){
						dBManager.GuildInfo = msg.guild_info[0];
					}else{
						dBManager.GuildInfo = new proto.pb_guild_info();
					}
				}
				break;
			}
		case Package.guildapplyrequest:{
				proto.guild_apply_reply msg = new proto.guild_apply_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				// As with guild creation, the raw result is kept before the check. GuildInfo
				// changes only when an accepted reply carries at least one guild.
				dBManager.corjUnionResult = msg.result;
				if(CheckMessageException(cmdID,msg.result)){
					if(msg.guild_info.Count>0){
						dBManager.GuildInfo = msg.guild_info[0];
					}
				}
				break;
			}
		case Package.guild_change_notice_request:{
				proto.guild_change_notice_reply msg = new proto.guild_change_notice_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GuildInfo = msg.guild_info[0];
				}
				break;
			}
		case Package.guild_change_ff_limit_request:{
				proto.guild_change_ff_limit_reply msg = new proto.guild_change_ff_limit_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GuildInfo = msg.guild_info[0];
				}
				break;
			}
		case Package.guild_sign_request:{
				proto.guild_sign_reply msg = new proto.guild_sign_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					// Only the local has_signed flag on the cached guild is set; nothing else from
					// the reply is used.
					dBManager.GuildInfo.has_signed = 1;
				}
				break;
			}
		case Package.guild_search_request:{
				proto.guild_search_reply msg = new proto.guild_search_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.glist = msg.guild_list;
				}
				break;
			}
		case Package.guild_member_list_request:{
				proto.guild_member_list_reply msg = new proto.guild_member_list_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					// The member list replaces gmList wholesale; no merge with earlier lists is
					// done.
					dBManager.gmList = msg.member_list;
				}
				break;
			}
		case Package.guild_leave_request:{
				proto.guild_leave_reply msg = new proto.guild_leave_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				// The whole reply is kept before the check, so the leave result is visible even
				// when rejected. GuildInfo is replaced only when an accepted reply carries a
				// guild.
				dBManager.gleaveReply = msg;
				if(CheckMessageException(cmdID,msg.result)){
					if(msg.guild_info.Count>0)
						dBManager.GuildInfo = msg.guild_info[0];
				}
				break;
			}
		case Package.guild_ranklist_request:{
				proto.guild_ranklist_reply msg = new proto.guild_ranklist_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.gRankList = msg.ranks;
				}
				break;
			}
		case Package.guild_set_member_pos:{
				proto.guild_set_member_pos_reply msg = new proto.guild_set_member_pos_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GuildSetMemberPosReply = msg;
				}
				break;
			}
		case Package.guild_kick_request:{
				proto.guild_kick_reply msg = new proto.guild_kick_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.GuildKickReply = msg;
				}
				break;
			}
		case Package.guild_kick_out_notify:{
				// No payload is read. The notify just re-requests guild info, and that reply's
				// handler clears GuildInfo when its guild list is empty.
				io.networkManager.Send(Package.guildinforequest,null);
				break;
			}
			#endregion
			#region BroadCastMessage
		// Broadcast packets skip the result check. Each one formats a text template fetched by id
		// with the message fields and queues the text as a system broadcast.
		case Package.broadArenaFight:{
				proto.broad_arena_fight msg = new proto.broad_arena_fight();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				string content = string.Format(io.dbManager.GetText(100202),msg.winner_name,msg.loser_name,msg.new_rank);
				io.broadManager.InsertBroad(content,BroadEvent.sys_event);
				break;
			}
		case Package.broadChestHero:{
				proto.broad_chest_hero msg = new proto.broad_chest_hero();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				string content = string.Format(io.dbManager.GetText(100203),msg.role_name);
				io.broadManager.InsertBroad(content,BroadEvent.sys_event);
				break;
			}
		case Package.broadNewTitle:{
				proto.broad_new_title msg = new proto.broad_new_title();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				string content = string.Format(io.dbManager.GetText(100204),msg.role_name,msg.title_id);
				io.broadManager.InsertBroad(content,BroadEvent.sys_event);
				break;
			}
		case Package.broadStrengthen:{
				proto.broad_strengthen msg = new proto.broad_strengthen();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				string content = string.Format(io.dbManager.GetText(100205),msg.role_name,msg.full_stren);
				io.broadManager.InsertBroad(content,BroadEvent.sys_event);
				break;
			}
		case Package.broadStone:{
				proto.broad_stone msg = new proto.broad_stone();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				string content = string.Format(io.dbManager.GetText(100206),msg.role_name,msg.stone_tid);
				io.broadManager.InsertBroad(content,BroadEvent.sys_event);
				break;
			}
		case Package.broadHeroStar:{
				proto.broad_hero_star msg = new proto.broad_hero_star();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				// The fellow template id is resolved to its name through GetFellowInfo before
				// formatting, and the star count fills the last slot.
				string content = string.Format(io.dbManager.GetText(100207),msg.role_name,io.dbManager.GetFellowInfo(msg.fellow_tid).name,msg.fellow_star);
				io.broadManager.InsertBroad(content,BroadEvent.sys_event);
				break;
			}
		case Package.broadHeroColor:{
				proto.broad_hero_color msg = new proto.broad_hero_color();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				string color=string.Empty;
				// Colors 1 to 5 map to their own text ids. Any other value leaves color empty, and
				// the message is still broadcast.
				switch (msg.fellow_color) {
				case 1:
					color=io.dbManager.GetText(100209);
					break;
				case 2:
					color=io.dbManager.GetText(100210);
					break;
				case 3:
					color=io.dbManager.GetText(100211);
					break;
				case 4:
					color=io.dbManager.GetText(100212);
					break;
				case 5:
					color=io.dbManager.GetText(100213);
					break;
				default:break;
				}
				string content = string.Format(io.dbManager.GetText(100208),msg.role_name,io.dbManager.GetFellowInfo(msg.fellow_tid).name,color);
				io.broadManager.InsertBroad(content,BroadEvent.sys_event);
				break;
			}
			#endregion
			#region VIP
		case Package.arenaRoleHaloSave:
			{
				proto.arena_role_halo_save_reply msg=new proto.arena_role_halo_save_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.ArenaRoleHaloSaveReply = msg;
				}
				break;
			}
		case Package.arenaRoleHaloUnlock:
			{
				proto.arena_role_halo_unlock_reply msg=new proto.arena_role_halo_unlock_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.ArenaRoleHaloUnlockReply = msg;
				}
				break;
			}
		case Package.arenaRoleHaloRand:
			{
				proto.arena_role_halo_rand_reply msg=new proto.arena_role_halo_rand_reply();
				io.networkManager.serizlizer.Deserialize(new MemoryStream(buffer),msg,msg.GetType());
				if(CheckMessageException(cmdID,msg.result)){
					dBManager.ArenaRoleHaloRandReply= msg;
				}
				break;
			}
			#endregion
        }
    }
    /// <summary>
    /// Decides whether a reply's payload may be stored. It shows whatever error handling the
    /// exception data for the code asks for, and returns true to accept the reply or false to drop
    /// it.
    /// </summary>
    private bool CheckMessageException(int cmdID,int exceptionID){
		// Result code 1 is success and skips all logging and dialogs.
		if(exceptionID==1){
			return true;
		}else{
            Debug.Log(string.Empty);
			Debug.LogError((Package)cmdID + "    exception    " + exceptionID);
			ExceptionData expData= io.dbManager.GetExceptionData(exceptionID);
			// With no exception data for the code, nothing is shown and the reply is still
			// accepted.
			if(expData!=null){
				OkParameters para = new OkParameters();
				para.title = io.dbManager.GetText(11106);
				para.content =expData.desc;
				// deal_type 1 shows a tip. Types 2, 3 and 4 show an OkDialog whose button returns
				// home, returns to login or quits. Other values show nothing.
				switch(expData.deal_type){
				case 1:
					io.Tips("[ff0000]"+expData.desc+"[-]");
					break;
				case 2:
					para.callBack = Return2Home;
					io.panelManager.ShowPanel("OkDialog",para);
					break;
				case 3:
					para.callBack = Return2Login;
					io.panelManager.ShowPanel("OkDialog",para);
					break;
				case 4:
					para.callBack = ExitGame;
					io.panelManager.ShowPanel("OkDialog",para);
					break;
				default:break;
				}
				// The return value does not depend on deal_type. Example: code 7 with err_type 2
				// and deal_type 3 opens the dialog leading to Return2Login, returns false and
				// drops the reply; err_type 1 would accept it.
				return expData.err_type==1;
			}
			return true;
        }
    }
    public void ExitGame(){
        Application.Quit();
    }
//	返回主界面
	public void Return2Home(){
		// Hides every panel first, so only the bottom buttons and the home panel remain visible.
		io.panelManager.HideAll (); 
        io.panelManager.ShowPanel("BottomButtonsPanel", null);
		io.panelManager.ShowPanel("UIHomePanel",null);
	}
//	更换账号 重新登录
	public void Return2Login(){
        // Closes the battle before the network connection, then shows the loading panel on an
        // empty panel stack.
        io.battleManager.CloseBattle();
		io.networkManager.Close();
		io.panelManager.HideAll();			
		io.panelManager.ShowPanel("LoadingPanel",null);
	}
    private void ReconnectedFail(){
        OkParameters para = new OkParameters();
        // Shared by disconnect and reconnectFail: the title and body come from text ids 11106 and
        // 11107, and the callback quits the game.
        para.title = io.dbManager.GetText(11106);
        para.content = io.dbManager.GetText(11107);
        para.callBack = ExitGame;
        io.panelManager.ShowPanel("OkDialog", para);
    } 
    /// <summary>通过数据库里面的账户信息，重新进入游戏。重新登录游戏</summary>
    private void ReconnectSuccess() {
        //自动登录一次。
        AccountData data= io.dbManager.Account;
        proto.account_check_request request = new proto.account_check_request();
        request.accid = data.loginAccountID;
        // int.Parse throws if the stored server id is not a whole number, before anything is sent.
        request.server_id = int.Parse(data.loginServerid);
        // Marks the check as a reconnect and reuses the timestamp and sign stored from the earlier
        // login.
        request.reconnect = 1;
        request.timestamp = data.t;
        request.safecode = data.sign;
        io.networkManager.Send(Package.accountCheck,io.protoManager.Serialize(request));
        // Both flags change after sending. The accountCheck reply then clears isWaitingReconnected
        // and requests playerInfo, whose reply reruns InitPlayerInit because its guard is now
        // false.
        isInitPlayerInit=false;
        isWaitingReconnected=true;
    }
    /// <summary>
    /// Rebuilds the home screen, then requests player info; the full init burst follows, as after
    /// every login.
    /// </summary>
    public void Return2HomeAndInitData() {
        io.panelManager.HideAll();
        io.panelManager.ShowPanel("BottomButtonsPanel", null);
        io.panelManager.ShowPanel("UIHomePanel", null);
        //重新获取 基础玩家信息
        isInitPlayerInit=false;
        InitNetWorkData();
    }
    /// <summary>金币的提示界面</summary>
    /// <returns><c>true</c>, if panel was converted, <c>false</c> otherwise.</returns>
    /// <param name="coin">Howmany</param>
    /// <param name="sourceName">点击提示时，先关闭某个界面</param>
    public bool ConvertCoinPanel(int coin,string sourceName=""){
        // The comparison is strict. Example: a cost of 500 with 300 coins prompts and returns
        // true; a cost equal to the held coins returns false.
        bool flag = coin > io.dbManager.PlayerInfo.coin;
        if (flag)
        {
			ShowPromptPanel (PanelType.coin,sourceName);
        }
        return flag;
    }
    /// <summary>钻石的提示界面</summary>
    /// <returns><c>true</c>, if panel was converted, <c>false</c> otherwise.</returns>
    /// <param name="gold">Howmany</param>
    /// <param name="sourceName">点击提示时，先关闭某个界面</param>
    public bool ConvertGoldPanel(int gold,string sourceName=""){
		
        // Same rule for gold: the prompt opens only when the cost exceeds the held gold, and the
        // return value tells the caller to stop.
        bool flag = gold > io.dbManager.PlayerInfo.gold;
        if (flag)
		{
			ShowPromptPanel (PanelType.gold,sourceName);
        }
		return flag;
    }
    /// <summary>
    /// 直接提示，没有数值大小对比
    /// </summary>
    /// <param name="sourceName">点击提示时，先关闭某个界面</param>
    public void ConvertHeroSummorPanel(string sourceName = ""){
        ShowPromptPanel (PanelType.hero,sourceName);
    }
    
    /// <summary>
    /// Returns true and shows the VIP prompt when the function has no uses left. Callers are
    /// expected to abort the action on true.
    /// </summary>
    public bool ConvertVipPanel(FunctionsType type,string sourceName = ""){
        DBManager dBManager = io.dbManager;
        // Fallback for types not listed below: a used-times value of zero or less counts as
        // exhausted.
        bool flag=dBManager.GetFunctionUsedTimes(type)<=0;
        switch (type) {
        case FunctionsType.buyCoinTimes:
            // VIP allowance minus the times already used. Example: allowance 10 and used 10 gives
            // 0, so the prompt opens.
            flag =dBManager.GetVipFunction(dBManager.PlayerInfo.vip).buy_gold_time-dBManager.PlayerFeatureTimes[FunctionsType.buyCoinTimes]<=0;
            break;
        case FunctionsType.quickBattleTimes:
            // Exhausted once the used count reaches the player's own VIP allowance.
            flag=io.dbManager.GetSelfVipFuctionTimes(VipFunctionType.quickBattleTimes)<=io.dbManager.GetFunctionUsedTimes(FunctionsType.quickBattleTimes);
            break;
        case FunctionsType.arenaHasBuyTimes:
        // Both arena types share the buychallengetime allowance, but each compares it against its
        // own used count.
        case FunctionsType.playerArenaHasBuyTimes:
            flag=dBManager.GetVipFunctionTimes(dBManager.PlayerInfo.vip,VipFunctionType.buychallengetime)
                <=dBManager.GetFunctionUsedTimes(type);
            break;
        case FunctionsType.advanceDungeonBuyTimes:
            // Exhausted when the VIP level's advance dungeon buy allowance is no more than the
            // used count.
            flag=dBManager.GetVipFunction(dBManager.PlayerInfo.vip).buy_advance_dungeon_time<=dBManager.GetFunctionUsedTimes(type);
            break;
        default:break;
        }
        if (flag)
        {
            ShowPromptPanel(PanelType.vip,sourceName);
        }
		return flag;
    }
    private void ShowPromptPanel(PanelType type,string sourceName){
		// Stored before the dialog opens, because OkCancelDialogCallBack reads these fields only
		// when the player answers.
		SourcePanelName = sourceName;
		OkCancelParameters para = new OkCancelParameters();
        para.title = io.dbManager.GetText(13078);
        switch (type)
        {
            case PanelType.coin:
                para.content = io.dbManager.GetText(13122);
                ConvertPanelName = "MarketPanel";
                break;
            case PanelType.gold:
                para.content = io.dbManager.GetText(13121);
                ConvertPanelName = "RechargePanel";
                break;
            case PanelType.vip:
                // The VIP prompt formats the player's current VIP level into its text.
                para.content = string.Format(io.dbManager.GetText(13123), io.dbManager.PlayerInfo.vip);
                ConvertPanelName = "VipinfoPanel";
                break;
			case PanelType.hero:
            para.content = io.dbManager.GetText(13137);
			ConvertPanelName ="HeroSearchPanel";
				break;
            default: break;
        }
        // The shared callback decides later which stored panel to open or close.
        para.callBack = OkCancelDialogCallBack;
        io.panelManager.ShowPanel("OkCancelDialog", para);
    }
    private void OkCancelDialogCallBack(bool isOk)
    {
        // OK opens the recorded target panel; an empty target makes OK do nothing.
        if (isOk && ConvertPanelName != string.Empty)
        {
            if (ConvertPanelName == "MarketPanel")
            {
                // MarketPanel alone receives a non-null argument; every other target gets null.
                io.panelManager.ShowPanel(ConvertPanelName, "abc");
            }
            else
            {
                io.panelManager.ShowPanel(ConvertPanelName, null);
            }
        }
        else if (!isOk && SourcePanelName != string.Empty)
        {
            // Cancel closes the source panel only when one was given.
            io.panelManager.HidePanel(SourcePanelName);
        }
    }
    /// <summary>
    /// 协议序列化
    /// </summary>
    /// <returns>序列化后的数据</returns>
    /// <param name="msg">protobuf-net 生成的协议对象</param>
    public byte[] Serialize(IExtensible msg){
        // Writes msg into a fresh MemoryStream and returns its bytes as a new array. Callers can
        // change and reuse the request object afterwards, as UpdateRankingList and GetSkillData
        // do.
        byte[] buffer;
        using (MemoryStream ms = new MemoryStream())
        {
            io.networkManager.serizlizer.Serialize(ms, msg);
            buffer = ms.ToArray();
        }
        return buffer;
    }

    #region Battle
    void Start()
    {
        // Arena refreshes after battles rely on this subscription, made once when the component
        // starts.
        io.battleManager.OnFinishBattle += FinishBattle;
    }


    /// <summary>
    /// 战斗状态回调,用于天梯的刷新
    /// </summary>
    /// <param name="isWin">If set to <c>true</c> is Win.</param>
    private void FinishBattle(bool isWin)
    {
        // Only a win in a player battle while the arena is open requests a new challenge list. Its
        // reply may then refresh the ranking lists if the rank changed to 20 or better.
        if (isWin)
        {
            BattleManager battleManager = io.battleManager;
            if (battleManager.CurBattleType == BattleType.player && io.dbManager.IsArenaOpen())
            {
                proto.challenge_list_request req = new proto.challenge_list_request();
                req.arena_type=(int)io.dbManager.arenatype;
                io.networkManager.Send(Package.challengeList, Serialize(req));
            }
        }
    }

    #endregion

    #region GetDataFromSever
    //加载资源完成后，服务器 完成登录
    /// <summary>
    /// Gets the net work data.拉取一切网络初始化数据
    /// </summary>
	public void InitNetWorkData(){
		// Only player info is requested here. The other startup requests wait for its accepted
		// reply, which calls InitPlayerInit.
		GetPlayerInfo ();
    }
    /// <summary>初始化玩家后的 一些请求</summary>
    private void InitPlayerInit(){
        // The first caller sets the guard, so later playerInfo replies skip the burst until a
        // reconnect or Return2HomeAndInitData clears it.
        if (isInitPlayerInit)
            return;
        else
            isInitPlayerInit=true;
        io.offlineManager.StopOfflineMessage ();
        io.TalkingData.SetAccount(io.dbManager.Account.loginAccountID, io.dbManager.PlayerInfo.level, io.dbManager.Account.loginServerid);
        // Looks up the broadcast message object under the UI camera by child name and activates
        // it.
        Transform boradMessage=io.panelManager.uiCamera.transform.FindChild ("Borad Msg");
        boradMessage.gameObject.SetActive(true);
        // The burst only sends requests; each reply is stored later by its own Deserialize case.
        GetBackPackEquList();
        getBackPackGoodsList();
        GetRoleEquipment();
        GetMakeEquipment();
        GetArenaData(true);//登录时
        UpdateRankingList();
        GetSkillData();
        GetUnionData();
        GetSpecialMakeList();//获取锻造
        GetGameSetting();
        GetMailList();
        GetChargeItemList();
        GetCustomData();
        GetCustomData2();
        GetGPAList();
		GetDailyActivity ();
		GetOffLineCapture ();
		FirstRechargeInfo ();//放在获取背包，获取宝箱之后
        GetChatList();//放在服务器广播相关请求前
        GetDailyActivityData();//放在服务器相关请求前
        GetGroupBattleData();//放在服务器广播相关请求前
        GetCrytalBattleData();
        GetActivityList();
        GetSelfBattleRank();
        ReadFromLocal();
        // OnEnterGame fires after all the requests are sent, not after their replies arrive.
        if (OnEnterGame !=null)
            OnEnterGame();
    }
	/// <summary>获取首充信息</summary>
	public void FirstRechargeInfo(){
		io.networkManager.Send(Package.firstRechargeInfo,null);
	}
	/// <summary>获取商城信息</summary>
	public void GetShopInfo(){
		proto.shop_info_request req = new proto.shop_info_request ();
		req.shop_id = 1;
		io.networkManager.Send (Package.shopinfo,io.protoManager.Serialize (req));
	}
	private void GetOffLineCapture(){
		io.networkManager.Send(Package.battleOffLine,null);
	}
    #region Get Goods
    private void GetChargeItemList(){
		io.networkManager.Send(Package.chargedItems,null);
	}
    #endregion
	#region 获取自定义数据
    private void GetCustomData() {
        proto.get_key request = new proto.get_key();
        // Both custom-data requests use the same getCustomData command, so their replies overwrite
        // the same GetKeyReply in arrival order.
        request.custom_key = "guideId";
        io.networkManager.Send(Package.getCustomData, Serialize(request));
    }
    private void GetCustomData2() {
        proto.get_key request = new proto.get_key();
        request.custom_key = "LoginFirstOpen";
        io.networkManager.Send(Package.getCustomData, Serialize(request));
    }
	#endregion
	#region 升级
	private void PlayerUpgrade(){
		if(OnPlayerUpgrade !=null)OnPlayerUpgrade(io.dbManager.PlayerInfo.level);
		// PlayerUpgrade is reached only from the playerInfo handler after a level change.
		GetSpecialMakeList ();//修改等级重新获取锻造
	}
	/// <summary>
	/// 检查是否有新的功能开启
	/// </summary>
	private void CheckNewFunctionOpen(){
		DBManager dBManager = io.dbManager;
		// Runs on every accepted playerInfo reply. GetArenaData(false) sends only when the level
		// equals an arena limit.
		GetArenaData(false);//擂台开启等级时
		// Hero and skill data are re-requested only when their feature is open and dbManager marks
		// them as needing a refresh.
		if(dBManager.IsFellowOpen&& dBManager.IsDataNeedRefresh(RefreshDataType.fellowTeam))GetHeroData();
		if(dBManager.IsSkillOpen&&dBManager.IsDataNeedRefresh(RefreshDataType.battleMonsterSkill))GetSkillData();
        if (dBManager.IsAdvanceDungeonOpen())
        {
            GetPassedAdvanceDungeonList();
        }
	}
	#endregion
	/// <summary>获取GPA奖励列表</summary>
	public void GetGpaAwawdList(){
		// Sends the getgpaaward command with no body; its reply is stored as GetGpaAwardReply.
		io.networkManager.Send(Package.getgpaaward,null);
	}
	/// <summary>获取装备背包信息</summary>
	public void GetBackPackEquList(){
		// The four goods-list requests differ only in location, and all replies land in
		// GetGoodsListReply, so each one overwrites the one before it.
		proto.get_goods_list_request req = new proto.get_goods_list_request();
		req.location = (int)BagType.equipBag;
		io.networkManager.Send (Package.getGoodsList, io.protoManager.Serialize (req));
	}
	/// <summary>
	/// 请求精英副本
	/// </summary>
	public void GetPassedAdvanceDungeonList()
	{
		io.networkManager.Send(Package.passedAdvanceDungeonList,null);
	}
	/// <summary>获得基本信息</summary>
	public void GetPlayerInfo(){
		io.networkManager.Send (Package.playerInfo,null);
	}
	/// <summary>获得背包信息</summary>
	public void getBackPackGoodsList(){
		proto.get_goods_list_request req = new proto.get_goods_list_request();
		req.location = (int)BagType.goodsBag;
		io.networkManager.Send(Package.getGoodsList, io.protoManager.Serialize(req));
	}
	/// <summary>获得玩家自身装备。穿戴的装备和背包的装备</summary>
	public void GetRoleEquipment(){
		proto.get_goods_list_request req = new proto.get_goods_list_request();
		req.location = (int)BagType.equip;
		io.networkManager.Send (Package.getGoodsList,io.protoManager.Serialize(req));
	}
	/// <summary>获得生产装备</summary>
	public void GetMakeEquipment(){
		proto.get_goods_list_request req = new proto.get_goods_list_request();
		req.location = (int)BagType.frogeBag;
		io.networkManager.Send (Package.getGoodsList, io.protoManager.Serialize(req));
	}
	/// <summary>获取可以合成的装备</summary>
	public void GetSpecialMakeList(){
		proto.special_make_list_request req = new proto.special_make_list_request ();
		io.networkManager.Send(Package.specialMake,io.protoManager.Serialize(req));
	}
    /// <summary>
    /// 更新个人战力值
    /// </summary>
    public void GetSelfBattleRank()
    {
        proto.rank_list_request request = new proto.rank_list_request();
        // Example: career 2 gives rank_type 22.
        request.rank_type = 20 + io.dbManager.PlayerInfo.career;
        io.networkManager.Send(Package.rankingList, io.protoManager.Serialize(request));
    }
    /// <summary>
    /// 更新擂台数据
    /// </summary>
    /// <param name="flag"></param>
    private void GetArenaData(bool isLogin)
    {
        // At login, a limit is requested only when the level is above it. Example: limit 20 and
        // login at level 21 sends; login at level 20 sends nothing here, but
        // CheckNewFunctionOpen's equality branch sends right after.
        if (isLogin)
        {
            if (io.dbManager.PlayerInfo.level > io.dbManager.GameOptionContainer.arena_level_limit)
            {
                proto.challenge_list_request request = new proto.challenge_list_request();
                request.arena_type = (int)ArenaType.group;
                io.networkManager.Send(Package.challengeList, Serialize(request));
            }
            if (io.dbManager.PlayerInfo.level > io.dbManager.GameOptionContainer.role_arena_level_limit)
            {
                proto.challenge_list_request request = new proto.challenge_list_request();
                request.arena_type = (int)ArenaType.player;
                io.networkManager.Send(Package.challengeList, Serialize(request));
            }
        }
        else
        {
            // On later playerInfo replies, only a level exactly equal to a limit sends. Reaching
            // 20 with limit 20 requests the list, and it keeps doing so while the level stays 20.
            if (io.dbManager.PlayerInfo.level == io.dbManager.GameOptionContainer.arena_level_limit)
            {
                proto.challenge_list_request request = new proto.challenge_list_request();
                request.arena_type = (int)ArenaType.group;
                io.networkManager.Send(Package.challengeList, Serialize(request));
            }
            if (io.dbManager.PlayerInfo.level == io.dbManager.GameOptionContainer.role_arena_level_limit)
            {
                proto.challenge_list_request request = new proto.challenge_list_request();
                request.arena_type = (int)ArenaType.player;
                io.networkManager.Send(Package.challengeList, Serialize(request));
            }
        }
    }

    private void UpdateRankingList()
    {
        // The arena rankings: 101 is the team arena, 102 the solo one.
        proto.rank_list_request request = new proto.rank_list_request();
        // The same request object is reused; Serialize snapshots it before rank_type changes.
        request.rank_type = 101;
        io.networkManager.Send(Package.rankingList, io.protoManager.Serialize(request));
        request.rank_type = 102;
        io.networkManager.Send(Package.rankingList, io.protoManager.Serialize(request));
    }
    private void GetSkillData()
    {
        if (!io.dbManager.IsSkillOpen)
        {
            return;
        }
        // Requests skill sets 0 to 3 as four separate messages; all replies land in
        // SkillListReply.
        proto.skill_list_requst request = new proto.skill_list_requst();
        request.skill_set = 0;
        io.networkManager.Send(Package.skillList, io.protoManager.Serialize(request));

        request.skill_set = 1;
        io.networkManager.Send(Package.skillList, io.protoManager.Serialize(request));

        request = new proto.skill_list_requst();
        request.skill_set = 2;
        io.networkManager.Send(Package.skillList, io.protoManager.Serialize(request));

        request = new proto.skill_list_requst();
        request.skill_set = 3;
        io.networkManager.Send(Package.skillList, io.protoManager.Serialize(request));
    }
    //返回主界面之后，获取数据
    private void GetHeroData()
    {
        if (!io.dbManager.IsFellowOpen)
        {
            return;
        }
        proto.fellow_team_request request = new proto.fellow_team_request();
        // Team types 1 to 5 are requested one by one, then the backup list follows.
        for (int i = 1; i <= 5; i++)
        {
            request.team_type = i;
            io.networkManager.Send(Package.fellowTeam, io.protoManager.Serialize(request));
        }
        io.networkManager.Send(Package.fellowBackupList, null);
    }
    public void GetDailyActivityData()//比虚无森林高，高于GetGroupBattleData
    {
        proto.daily_activity_list_request request = new proto.daily_activity_list_request();
        io.networkManager.Send(Package.dailyActivity, Serialize(request));
    }
    //群雄试炼数据
    public void GetGroupBattleData()//比GetDailyActivityData低，低于CrystalBattle
    {
        // Unlike the crystal battle request, this one is skipped while group battle is closed.
        if (!io.dbManager.IsGroupBattleOpen()) return;
        io.networkManager.Send(Package.groupBattleInfoReply, null);
    }
    //虚无矿石
    public void GetCrytalBattleData()//比GetGroupBattleData高，高于GetDailyData
    {
        io.networkManager.Send(Package.crystalBattleInfoReply, null);
    }
    public void GetGameSetting()
    {
        io.networkManager.Send(Package.getGameSetting,null);
    }
    private void GetMailList()
    {
        io.networkManager.Send(Package.mailList, null);
    }
    public void GetActivityList(){
        io.networkManager.Send(Package.getActivityList,null);
    }

    #endregion
    #region 联盟数据
    public void GetUnionData()
    {
        // Guild info is requested only for a player in a guild. The guild list and rank list are
        // always requested.
        if (io.dbManager.PlayerInfo.guild_id > 0)
        {
            io.networkManager.Send(Package.guildinforequest, null);
        }
        io.networkManager.Send(Package.guild_list_request, null);
        io.networkManager.Send(Package.guild_ranklist_request, null);
    }
    #endregion
    void OnApplicationFocus(bool isFocus)
    {

    }

    #region GetActiveDataFromServer
    private void GetGPAList()
	{
		// Reuses the daily activity request type with the gpaawardlist command.
		proto.daily_activity_list_request req = new proto.daily_activity_list_request ();
		io.networkManager.Send (Package.gpaawardlist,io.protoManager.Serialize (req));
	}
	private void GetDailyActivity()
	{
		proto.daily_activity_list_request req = new proto.daily_activity_list_request ();
		io.networkManager.Send (Package.dailyActivity,io.protoManager.Serialize (req));
	}
	public void SendSpecialActivityUpdateNotifyMessage(int id)
	{
		proto.get_special_activity_request req = new proto.get_special_activity_request ();
		req.activity_id = id;
		io.networkManager.Send (Package.getSpecialActivity,io.protoManager.Serialize (req));
	}
    private void GetChatList()
    {
        // Marking the chat list as stale first makes the following refresh check act immediately.
        io.dbManager.SetDataNeedRefresh(RefreshDataType.chatList);
        io.dbManager.CheckDataRefresh(RefreshDataType.chatList);
    }
    #endregion
    /// <summary>充值获得钻石的提示</summary>
    private void ReChargeSuccess(int gold)
    {
        io.Tips("Recharge get "+gold + " Diamond");
    }
    /// <summary>
    /// 从本地读取一些配置
    /// </summary>
    public void ReadFromLocal(){
        // PlayerPrefs.GetInt returns 0 for a key never saved, so both states start at 0 on a fresh
        // install.
        io.dbManager.SmeltToggleState=PlayerPrefs.GetInt ("smelt");
        io.dbManager.OrdBuildState=PlayerPrefs.GetInt ("ordbuild");
    }
}
