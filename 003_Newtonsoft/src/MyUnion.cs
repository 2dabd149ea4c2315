/*
 * Shows the player's guild. Start fills every label from io.dbManager's GuildInfo, the guild boss
 * settings and the game options, and subscribes to network messages; OnDestroy unsubscribes. A
 * guild_sign_request message runs Refresh, which only reruns InitData, so each redraw reads the
 * data manager's current state and keeps no copy here. The db field is assigned inside InitData,
 * so SignUp and ClickUnionBattle depend on Start having run first.
 */
using UnityEngine;
using proto;

public class MyUnion : MonoBehaviour
{

    public UILabel gexp;
    public UILabel glimit;
    public UILabel guid;
    public UILabel gNotice;
    public UILabel vip;
    public UIButton signUp;
    public UIButton manager;
    public UILabel guildID;
    public UILabel crystal;
    public UILabel bossExp;
    public UILabel hornor;
    public UILabel lvBossName;
    public UILabel bossAttackIntro;
    public UISprite expBar;

    public GameObject tip;


    DBManager db;

    void Start()
    {
        InitData();
        io.networkManager.OnReceiveMessage += ReceiveMessage;
    }

    void OnDestroy()
    {
        io.networkManager.OnReceiveMessage -= ReceiveMessage;
    }

    // The sign-up reply marks the guild info signed; Refresh then disables the button.
    void ReceiveMessage(Package type)
    {
        if (type == Package.guild_sign_request)
        {
            Refresh();
        }
    }

    public void SetNotice()
    {
        gNotice.text = io.dbManager.GuildInfo.notice;
    }

    public void SignUp()
    {
        // Sends with no body and shows the tip at once, before any reply arrives. The button is
        // disabled only later, when the reply triggers Refresh.
        io.networkManager.Send(Package.guild_sign_request, null);
        io.Tips("[00ff00]" + db.GetText(200122) + "[-]");

    }

    public void SignUpEnd()
    {
        signUp.isEnabled = false;
    }

    public void ClickTips()
    {
        if(tip.activeSelf)
        {
            tip.SetActive(false);
        }
        else
        {
            tip.SetActive(true);
        }
    }

    /// <summary>
    /// 刷新
    /// </summary>
    public void Refresh()
    {
        InitData();
    }

    void InitData()
    {
        db = io.dbManager;
        // This text is temporary: SetNotice at the end of InitData overwrites gNotice with the
        // guild's notice.
        gNotice.text = db.GetText(200103);
        gexp.text = string.Format(db.GetText(100040),db.GuildInfo.exp+"/"+db.GuildInfo.exp_limit);
        vip.text = db.GuildInfo.guild_name + "  Lv:" + db.GuildInfo.level;
        guildID.text = db.GetText(200100)  + db.GuildInfo.guild_id;
        crystal.text = string.Format(db.GetText(200101), db.GuildInfo.total_boss_coin, db.GetUnionBossInfo(db.GuildInfo.guild_boss_id).coin_need);
        bossExp.text = db.GetText(200102) + db.GetUnionBossInfo(db.GuildInfo.guild_boss_id).exp;
        lvBossName.text = string.Format(db.GetText(200113), db.GetUnionBossInfo(db.GuildInfo.guild_boss_id).level);
        hornor.text = string.Format(db.GetText(100145),db.GuildInfo.contribution);
        glimit.text = string.Format(db.GetText(100039), db.GuildInfo.member_num + "/" + db.GuildInfo.member_max);
        guid.text = string.Format(db.GetText(100041),db.GuildInfo.guild_id);
        // Fraction of the bar to fill, e.g. exp 250 of exp_limit 1000 gives 0.25. Because this is
        // float division, an exp_limit of 0 yields Infinity or NaN rather than an exception.
        expBar.fillAmount = (float)db.GuildInfo.exp / (float)db.GuildInfo.exp_limit;
        //攻城的时间

        string[] attackTime = db.GameOptionContainer.boss_start_points.Split(new char[] {'[', ',', ']' });
        // boss_start_points is split on brackets and commas, e.g. "[12,20]" gives "", "12", "20",
        // "". The empty pieces are skipped and the rest become "12:00 20:00 ".
        string resTime = string.Empty;
        foreach (string time in attackTime)
        {
            if (time == string.Empty) { continue; }
            resTime += time + ":00 ";
        }

        bossAttackIntro.text = string.Format(db.GetText(200106), resTime);

        if (io.dbManager.GuildInfo.guild_pos == 1)
        {
            manager.isEnabled = true;
        }
        else
        {
            manager.isEnabled = false;
        }
        // This only disables. Nothing in InitData re-enables signUp, so once disabled it stays
        // that way for this component's lifetime.
        if(io.dbManager.GuildInfo.has_signed == 1)
        {
            SignUpEnd();
        }

        SetNotice();
    }

    public void ClickUnionBattle()
    {
        io.Tips("[ff0000]" + db.GetText(253) + "[-]");
    }
}
