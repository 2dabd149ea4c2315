/*
 * Dialog for buying extra arena attempts. It shows counts and countdowns from a challenge list
 * reply and opens confirm dialogs for two purchases, then sends the buy requests. The reply comes
 * from Param when the panel is shown, and a successful challengeList message replaces it.
 * defFirstTimes and challTimes hold countdown seconds; each call to OneSecondsPassed1 or
 * OneSecondsPassed2 removes one second and redraws.
 */
using UnityEngine;
using proto;

public class BuyArenaTimes : BasePanel
{
    public UILabel fistAckTime;
    public UILabel nextfistAckTime;
    public UILabel challengeTime;
    public UILabel nextchallengeTime;
    
    private proto.challenge_list_reply reply;
    private DBManager db;
    private int defFirstTimes;
    private int challTimes;
    private int oneDaySeconds = 86400;
    private TweenScale tween;
    
    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        db = io.dbManager;
        // The open tween is played forward in InitUIData and reset in DestroyUIData.
        tween = GetComponent<TweenScale>();
    }

    public override void InitUIData()
    {
        tween.PlayForward();
        io.networkManager.OnReceiveMessage += ReceiveMessage;
        // With no Param, the labels keep their old text until a challengeList message arrives.
        if (Param != null)
        {
            reply = (proto.challenge_list_reply)Param;
            UpdatePanel();
        }
    }
    
    public override void DestroyUIData()
    {
        tween.ResetToBeginning();
        io.networkManager.OnReceiveMessage -= ReceiveMessage;
    }
    
    private void UpdatePanel() {

        // param1 is shown as it is; param2 and second_left are seconds that the OneSecondsPassed
        // methods count down.
        fistAckTime.text = string.Format(db.GetText(100173), reply.param1);
        defFirstTimes = reply.param2;
        nextfistAckTime.text = string.Format(db.GetText(100174), GetRemainTimeText(defFirstTimes));
        challengeTime.text = db.GetText(266) + reply.challenge_time;
        challTimes = reply.second_left;
        nextchallengeTime.text = string.Format(db.GetText(100174), GetRemainTimeText(challTimes));
    }
    
    /// <summary>
    /// Remaining is the VIP buychallengetime limit minus the number already bought, and the cost is
    /// for purchase number used+1. Example: limit 5 and 2 bought shows 3 remaining and the cost of
    /// the 3rd purchase.
    /// </summary>
    public void ClickDefFirst() {
        DBManager db = io.dbManager;
        OkCancelParameters param = new OkCancelParameters();
        param.title = db.GetText(271);

        int userdTime = db.GetFunctionUsedTimes(FunctionsType.defFirstHasBuyTimes);
        int remainTimes = db.GetVipFunctionTimes(db.PlayerInfo.vip, VipFunctionType.buychallengetime) - db.GetFunctionUsedTimes(FunctionsType.defFirstHasBuyTimes);
        param.content = string.Format(db.GetText(272), userdTime, db.GetBuyDefFirstBuyCost(userdTime + 1), remainTimes);
        param.callBack = BuyDefFirstDialogCallBack;

        io.panelManager.ShowPanel("OkCancelDialog", param);
    }
    
    
    public void ClickChallenge() {
        DBManager db = io.dbManager;
        OkCancelParameters param = new OkCancelParameters();
        param.title = db.GetText(271);

        int userdTime = db.GetFunctionUsedTimes(FunctionsType.arenaHasBuyTimes);
        int remainTimes = db.GetVipFunctionTimes(db.PlayerInfo.vip, VipFunctionType.buychallengetime) - db.GetFunctionUsedTimes(FunctionsType.arenaHasBuyTimes);
        param.content = string.Format(db.GetText(272), userdTime, db.GetBuyChallengePlayerCost(userdTime + 1), remainTimes);
        param.callBack = BuyChallengeDialogCallBack;

        io.panelManager.ShowPanel("OkCancelDialog", param);
    }
    
    /// <summary>
    /// Runs the VIP check, then the gold check for the next purchase's cost, then sends. If either
    /// Convert call returns true, the purchase stops before the request.
    /// </summary>
    private void BuyChallengeDialogCallBack(bool isOk)
    {
        if (isOk)
        {
            if (io.protoManager.ConvertVipPanel(FunctionsType.arenaHasBuyTimes, string.Empty))
            {
                return;
            }
            
            int times = io.dbManager.GetFunctionUsedTimes(FunctionsType.arenaHasBuyTimes);
            if (io.protoManager.ConvertGoldPanel(io.dbManager.GetBuyChallengePlayerCost(times + 1), string.Empty))
            {
                return;
            }
            
            proto.buy_challenge_request challMsg = new proto.buy_challenge_request();
            challMsg.arena_type = 1; // 1 为挑战次数
            io.networkManager.Send(Package.buyChallengeTimes, io.protoManager.Serialize(challMsg));
            io.TalkingData.BuyCompetitiveCount(io.dbManager.PlayerInfo.level, io.dbManager.GetBuyChallengePlayerCost(times + 1), io.dbManager.Account.loginServerid);
        }
    }
    
    /// <summary>
    /// Sends arena_type 100 without the VIP or gold checks made for the challenge purchase.
    /// </summary>
    private void BuyDefFirstDialogCallBack(bool isOk)
    {
        if (!isOk)
        {
            return;
        }
        proto.buy_challenge_request challMsg = new proto.buy_challenge_request();
        challMsg.arena_type = 100; // 100为 buy
        io.networkManager.Send(Package.buyChallengeTimes, io.protoManager.Serialize(challMsg));
    }
    
    public void ReceiveMessage(Package type) 
    {
        // Only successful challengeList replies refresh the panel; UpdatePanel then restarts both
        // countdowns from the new values.
        if (type == Package.challengeList && db.ChallengerListReply.result == 1)
        {
            reply = db.ChallengGroupListReply;
            UpdatePanel();
        }
    }

    /// <summary>
    /// 获得挑战剩余时间文字(剩余多少秒，显示对应文字，用于挂机挑战等)
    /// </summary>
    /// <returns>The remain time text.</returns>
    /// <param name="remainSeconds">Remain seconds.</param>
    private string GetRemainTimeText(int remainSeconds)
    {
        // db is reassigned here, so this method does not depend on AppInit having run.
        db = io.dbManager;
        string remainTimeText = string.Empty;
        
        // Zero or negative seconds return a literal "00:00" without any text template.
        if (remainSeconds <= 0)
        {
            return "00:00";
        }
        
        // The template is picked by size. Example: 90061 is over a day, so text 200039 gets 1 day,
        // 1 hour, 1 minute, 1 second.
        if (remainSeconds > oneDaySeconds)//大于一天
        {
            remainTimeText +=
                string.Format(db.GetText(200039), remainSeconds / oneDaySeconds,
                              remainSeconds % oneDaySeconds / 3600,
                              remainSeconds % 3600 / 60,
                              remainSeconds % 60
            );
        }
        else if (remainSeconds > 3600)//大于一小时
        {
            remainTimeText += string.Format(db.GetText(200040),
                                            remainSeconds % oneDaySeconds / 3600, remainSeconds % 3600 / 60,
                                            remainSeconds % 60);
        }
        else if (remainSeconds > 60)//大于一分钟
        {
            remainTimeText += string.Format(db.GetText(200041), remainSeconds % 3600 / 60,
                                            remainSeconds % 60);
        }
        else//小于一分钟
        {
            remainTimeText += string.Format(db.GetText(200042),
                                            remainSeconds);
        }

        return remainTimeText;
    }

    public void OneSecondsPassed1()
    {
        // Stops at zero. The step from 1 renders "00:00", and later calls change nothing.
        if (defFirstTimes <= 0)
        {
            return;
        }

        defFirstTimes--;
        nextfistAckTime.text = string.Format(db.GetText(100174), GetRemainTimeText(defFirstTimes));
    }
    
    public void OneSecondsPassed2()
    {
        if (challTimes <= 0)
        {
            return;
        }
        
        challTimes--;
        nextchallengeTime.text = string.Format(db.GetText(100174), GetRemainTimeText(challTimes));
    }
}
