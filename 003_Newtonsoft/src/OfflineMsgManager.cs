/*
 * Schedules and clears local Android notifications for offline events. StartOfflineMessage takes,
 * from each message list in io.dbManager.offlineMsgContainer, the first message with a positive
 * delay. It passes that message's name, title, content, delay in seconds and type to a Java alarm
 * class through AndroidJavaObject. MsgNeedTime picks the delay by message type: from game state
 * for feature unlocks, the equipment bag and the box timer, or fixed offsets of one, three or
 * seven days.
 */
using UnityEngine;
using proto;
using System.Collections.Generic;

#region 结构定义
/// <summary>
/// Pairs a message with its computed delay in seconds.
/// </summary>
class OfflineMsgInfo
{
    public OfflineMessage iMsg;
    public int iSeconds;
}
#endregion

/// <summary>
/// 离线消息管理类
/// </summary>
public class OfflineMsgManager
{
    #region 接口
    /// <summary>
    /// 开启离线消息
    /// </summary>
    public void StartOfflineMessage() 
    {
        List<OfflineMsgInfo> infoList = FilterOfflineMsg();

        AndroidJavaObject javaObj = new AndroidJavaObject("com.zalmetor.notification.AlarmReceiver");
        foreach (OfflineMsgInfo info in infoList)
        {
            // The static startAlarm method is called once for each selected message, each with its
            // own delay.
            javaObj.CallStatic("startAlarm", info.iMsg.name, info.iMsg.title, info.iMsg.content, info.iSeconds, info.iMsg.message_type);
        }
    }

    /// <summary>
    /// 关闭离线消息
    /// </summary>
    public void StopOfflineMessage() 
    {
        // Skipped until the player is initialised. After that, a clear is requested for every
        // OfflineMsgType value, passing Unity's current Android activity.
        if (io.protoManager.IsPlayerInit == true)
		{
		    AndroidJavaObject activity = null;
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
			    activity = jc.GetStatic<AndroidJavaObject>("currentActivity");
			}
			using (AndroidJavaClass jc = new AndroidJavaClass("com.zalmetor.notification.AlarmReceiver"))
				foreach(OfflineMsgType type in System.Enum.GetValues(typeof(OfflineMsgType)))
				{
                    jc.CallStatic("clearNotification", activity, (int)type);
                }
		}
    }
    #endregion

    #region 内部函数
    /// <summary>
    /// 过滤离线消息
    /// </summary>
    /// <returns></returns>
    List<OfflineMsgInfo> FilterOfflineMsg() 
    {
        List<OfflineMsgInfo> listInfo = new List<OfflineMsgInfo>();
        foreach (List<OfflineMessage> typeList in io.dbManager.offlineMsgContainer.Values)
        {
            foreach (OfflineMessage msg in typeList)
            {
                int timeSpan = MsgNeedTime(msg);
                // A delay of zero means no notification: the level condition is already met, the
                // type is unknown, or the bag is at capacity. The break keeps at most one message
                // per list, the first one with a positive delay.
                if (timeSpan > 0)
                {
                    listInfo.Add(new OfflineMsgInfo { iMsg = msg, iSeconds = timeSpan });
                    break;
                }
            }
        }

        return listInfo;
    }

    /// <summary>
    /// 消息需要的时间
    /// </summary>
    /// <param name="msg"></param>
    /// <returns></returns>
    int MsgNeedTime(OfflineMessage msg) 
    {
        int iNeedTime = 0;

        // Current Unix time in whole seconds, used only by the box timer.
        System.TimeSpan ts = System.DateTime.UtcNow - new System.DateTime(1970, 1, 1, 0, 0, 0, 0);//当地之间为seconds
        int timeSeconds = (int)ts.TotalSeconds;

        switch (msg.message_type) 
        {
            case (int)OfflineMsgType.featureOpen:
                iNeedTime = CalcFeatureTime(msg);
                break;
            case (int)OfflineMsgType.equipBagFull:
                iNeedTime = CalcFullBagTime();
                break;
            case (int)OfflineMsgType.boxTimer:
                // Remaining seconds on the free box: the stored countdown minus the seconds since
                // it was recorded, floored at 0. Example: a 600 s countdown recorded 200 s ago
                // gives 400.
                iNeedTime = Mathf.Max(0, io.dbManager.BoxInfoReply.free_diamond_seconds - (timeSeconds - io.dbManager.boxInfoUpdateTime));
                break;
            case (int)OfflineMsgType.offline24Hour:
                // Fixed delays of 86400, 259200 and 604800 seconds, counted from the call.
                iNeedTime = 60*60*24;
                break;
            case (int)OfflineMsgType.offline3Days:
                iNeedTime = 60*60*24*3;
                break;
            case (int)OfflineMsgType.offline7Days:
                iNeedTime = 60*60*24*7;
                break;
            default:
                iNeedTime = 0;
                break;
        }

        return iNeedTime;
    }

    int CalcFeatureTime(OfflineMessage msg) 
    {
        int iNeedTime = 0;
        DBManager dbMgr = io.dbManager;
        // Only a level condition above the current level gets a time; every other condition yields
        // 0.
        if (msg.condi == "level" && msg.condi_value > dbMgr.PlayerInfo.level) 
        {
            int neededExp = dbMgr.GetTargetLevelExp(msg.condi_value);
            battle_stastic_notify battleStasticInfo = dbMgr.BattleStasticReply;
            // Delay is the value GetTargetLevelExp returns divided by experience per unit of
            // battle time. Example: 5000 needed, with avg_exp 100 over avg_time 20, gives 5 per
            // second and 1000 s.
            iNeedTime = (int)(neededExp / ((float)battleStasticInfo.avg_exp / battleStasticInfo.avg_time));
        }
        return iNeedTime;
    }

    public int CalcFullBagTime() 
    {
        DBManager dbMgr = io.dbManager;

        // 装备背包没满
        if (dbMgr.EquipBag.Count >= dbMgr.EquipBagNum)
        {
            // A bag at or over capacity returns 0, so no bag notification is scheduled.
            return 0;
        }

        int iNeedBagNum = dbMgr.EquipBagNum - dbMgr.EquipBag.Count;
        float fAvgMons = dbMgr.GetDungeonAvgMons(dbMgr.PlayerInfo.dungeon_id);
        float fDropRate = dbMgr.GetMapDropRate(dbMgr.PlayerInfo.dungeon_id) / 10000.0f;
        // Expected equipment drops per battle: the dungeon's average monster count times its drop
        // rate divided by 10000.
        float fAvgEquip = fAvgMons * fDropRate;
        // Result is free slots times avg_time divided by drops per battle, plus 1000. Example: 10
        // free slots, avg_time 30, 5 monsters and a rate of 2000 (0.2) give 1 drop per battle, so
        // 300, then 1300.
        battle_stastic_notify battleStasticInfo = dbMgr.BattleStasticReply;
        
        // 因子留的富余 
        return (int)((iNeedBagNum * battleStasticInfo.avg_time) / fAvgEquip) + 1000;
    }
    #endregion
}
