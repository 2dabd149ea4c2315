/*
 * Shows hourly battle estimates built from the stored battle_stastic_notify reply and the player's
 * info. AppInit caches the TweenScale before InitUIData plays it, and DestroyUIData rewinds it.
 * UpdateUI derives every figure from the average battle time, experience and coin in that reply.
 */
using UnityEngine;
using proto;

public class BattleStasticPanel : BasePanel 
{
    public UILabel timesLabel;
    public UILabel winRateLabel;
    public UILabel expLabel;
    public UILabel battelTimesLabel;
    public UILabel dropRateLabel;
    public UILabel coinLabel;
    public UILabel stateLabel;

    private TweenScale tween;

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(this.panelName, "battleStastic");
        tween = gameObject.GetComponent<TweenScale>();
    }

    public override void InitUIData()
    {
        tween.PlayForward();
        UpdateUI();
    }

    public override void DestroyUIData()
    {
        tween.ResetToBeginning();
    }

    /// <summary>
    /// BattleStasticReply must already be stored, and avg_time must be non-zero, since it divides
    /// 3600 and the experience rate.
    /// </summary>
    private void UpdateUI()
    {
        DBManager db = io.dbManager;
        battle_stastic_notify data = db.BattleStasticReply;

        // Integer division drops the remainder: an avg_time of 45 gives 80 battles per hour, and
        // an avg_time of 7000 gives 0.
        int timesPerHour = 3600 / data.avg_time;
        timesLabel.text = string.Format(db.GetText(12297), timesPerHour);
        winRateLabel.text = data.avg_win + "%";
        int exp = timesPerHour * data.avg_exp;
        expLabel.text = string.Format(db.GetText(12297), exp);
        // Times over 60 seconds are split into minutes and seconds, so 125 becomes 2 and 5;
        // exactly 60 falls into the seconds-only branch.
        if (data.avg_time > 60)
        {
            battelTimesLabel.text = string.Format(db.GetText(12298), data.avg_time / 60, data.avg_time % 60);
        }
        else
        {
            battelTimesLabel.text = string.Format(db.GetText(12299), data.avg_time);
        }
        // The map drop rate is divided by 100f, so a stored 250 displays as 2.5.
        dropRateLabel.text = string.Format(db.GetText(12300), db.GetMapDropRate(db.PlayerInfo.dungeon_id) / 100f);
        coinLabel.text = string.Format(db.GetText(12297), data.avg_coin * timesPerHour);
       
        com_pb_player_info playerInfo = db.PlayerInfo;
        int expNeed = playerInfo.exp_limit - playerInfo.exp;
        // Divides the experience still needed by the experience earned per second. With expNeed
        // 1000, avg_exp 50 and avg_time 45 this gives 900 seconds, shown as 0 hours and 15
        // minutes.
        int secondNeed = (int)(expNeed / ((float)data.avg_exp / data.avg_time));
        stateLabel.text = string.Format(db.GetText(12296), playerInfo.level + 1, expNeed, secondNeed / 3600, secondNeed % 3600 / 60);
    }
}
