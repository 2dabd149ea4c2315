/*
 * Keeps a bottom navigation bar on screen and shows badges on its buttons. InitUIData subscribes
 * handlers to the DB manager's check events, to network messages, to settings saves and to the
 * battle-panel leave event. DestroyUIData removes the same set. Each badge handler stores a flag
 * and ORs several flags into one badge object. Button clicks hide every other panel through
 * HideAllPanel and then show the target panel. Background music runs on this component's
 * AudioSource: IsPlayMusic plays or pauses it, and PlayMusic loads a clip from Resources/Sound.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using proto;

public class BottomButtonsPanel : BasePanel
{
    /// <summary>
    /// Badge objects that the check handlers only show or hide.
    /// </summary>
    public GameObject BagfullTag;
    public GameObject EquipmentHaveNewTag;
    public GameObject FellowTrainTag;
    public GameObject skillTag;
    public UISprite exp;
    public GameObject homeMark;
    
    public AudioClip Music;
    /// <summary>
    /// Gate read by PlayMusic: when false, the new clip is assigned but not started. Write it
    /// through IsPlayMusic so the AudioSource follows the value.
    /// </summary>
    private bool isPlayMusic = false;
    
    private DBManager db;
    /// <summary>
    /// Home-badge flags, each set by its own DB check event; SetHomeMark shows homeMark while any
    /// of the five is true.
    /// </summary>
    private bool Gift = false;
    private bool Mail = false;
    private bool Activity = false;
    private bool Chest = false;
    private bool BattleField = false;
    /// <summary>
    /// Fellow-badge flags; refreshMark ORs these three into FellowTrainTag.
    /// </summary>
    private bool canFellowCompose = false;
    private bool canFellowEquip = false;
    private bool canAddFellowBattle = false;
    
    public override void AppInit(string panelName)
    {

        this.panelName = panelName;
        // Registers this panel's mutex type as "always" with the panel manager.
        io.panelManager.SetPanelMutexType(this.panelName, "always");

        db = io.dbManager;

    }
    
    public override void InitUIData()
    {
        // Every subscription here has a matching removal in DestroyUIData, and the two lists must
        // be kept in step.
        io.dbManager.CheckBag += CheckBagIsFull;
        io.dbManager.CheckEquipment += CheckNewEquipment;
        io.dbManager.CheckComposeHero += CheckIsComposeHero;
        io.dbManager.CheckFellowEquip += CheckCanChangeFellowEquip;
        io.dbManager.CheckFellowTeamEmpty += CheckCanTeamAddFellow;
        io.dbManager.CheckSkill += CheckCanAddSkill;		
        io.dbManager.CheckNewGift += CheckGift;
        io.dbManager.CheckNewMail += CheckMail;
        io.dbManager.CheckNewActivity += CheckActivity;
        io.dbManager.CheckFreeDiamondChest += CheckChest;
        io.dbManager.CheckNewBattlefield += CheckBattleField;
        io.networkManager.OnReceiveMessage += ReceiveMessage;
        io.protoManager.SaveSetting += CheckSetting;
        BattlePanel.LeaveBattlePanelEvent += this.LeaveBattlePanel;
        // Fills the exp bar once right away instead of waiting for the next player message.
        UpdateExp();

    }
    
    public override void DestroyUIData()
    {
        io.dbManager.CheckBag -= CheckBagIsFull;
        io.dbManager.CheckEquipment -= CheckNewEquipment;
        io.dbManager.CheckComposeHero -= CheckIsComposeHero;
        io.dbManager.CheckFellowEquip -= CheckCanChangeFellowEquip;
        io.dbManager.CheckFellowTeamEmpty -= CheckCanTeamAddFellow;
        io.dbManager.CheckSkill -= CheckCanAddSkill;		
        io.networkManager.OnReceiveMessage -= ReceiveMessage;
        io.dbManager.CheckNewGift -= CheckGift;
        io.dbManager.CheckNewMail -= CheckMail;
        io.dbManager.CheckNewActivity -= CheckActivity;
        io.dbManager.CheckFreeDiamondChest -= CheckChest;
        io.dbManager.CheckNewBattlefield -= CheckBattleField;
        io.protoManager.SaveSetting -= CheckSetting;
        BattlePanel.LeaveBattlePanelEvent -= this.LeaveBattlePanel;
    }
    
    public void InitBottomButtonsPanel()
    {
        io.panelManager.ShowPanel("BottomButtonsPanel", null);
    }
    
    /// <summary>
    /// Runs when settings are saved. With CloseMusic on, it only mutes. Otherwise it unmutes and
    /// restarts the clip currently assigned. isPlayMusic is not changed here.
    /// </summary>
    private void CheckSetting() {
        if (db.IsGameSettingOpen(GameSettingType.CloseMusic))
        {
            audio.mute = true;
        }
        else {
            audio.mute = false;
            audio.Play();
        }
    }
    
    /// <summary>
    /// True switches to the "bg" clip and false to "battlebg". Both branches first set IsPlayMusic
    /// from the CloseMusic setting, so that PlayMusic knows whether to start the new clip.
    /// </summary>
    private void LeaveBattlePanel(bool isLeaveBattle) {
        if (isLeaveBattle)
        {
			if (db.IsGameSettingOpen(GameSettingType.CloseMusic))
            {
                IsPlayMusic = false;
            }
            else 
            {
                IsPlayMusic = true;
            }
            PlayMusic("bg", 1f);
        }
        else {
			if (db.IsGameSettingOpen(GameSettingType.CloseMusic))
            {
                IsPlayMusic = false;
            }
            else 
            {
                IsPlayMusic = true;
            }
            PlayMusic("battlebg", 1f);
        }
    }
    
    public void ClickHome() {
        if (io.panelManager.IsPanelShown("UIHomePanel")) {
            return;
        }
        io.panelManager.ShowPanel("UIHomePanel", null);
    }
    
    /// <summary>
    /// A repeat click while BattlePanel is shown is ignored only once GuideValue exceeds
    /// MaxGuideId; while the guide is still running, the steps below run again.
    /// </summary>
    public void ClickBattle() {
        if (io.panelManager.IsPanelShown("BattlePanel"))
        {
            if (io.dbManager.GuideValue > io.dbManager.MaxGuideId)
            {
                return;
            }

        }
        // Unmuting first clears any mute left by CheckSetting. IsPlayMusic then decides whether
        // playback actually starts.
        this.audio.mute = false;
		if (db.IsGameSettingOpen(GameSettingType.CloseMusic))
        {
            IsPlayMusic = false;
        }
        else 
        {
            IsPlayMusic = true;
        }
        PlayMusic("battlebg", 1f);
        HideAllPanel();
        io.panelManager.ShowPanel("BattlePanel", null);
    }
    
    /// <summary>
    /// Loads Resources/Sound/&lt;name&gt; and sets clip, loop and volume, but starts it only when
    /// isPlayMusic is true, so callers set IsPlayMusic first. For example, PlayMusic("battlebg",
    /// 1f) loads "Sound/battlebg" and loops it at full volume. An empty name stops playback
    /// instead.
    /// </summary>
    private void PlayMusic(string name, float volume = 1, bool isLoop = true)
    {
        if (name != string.Empty)
        {
            // The as-cast yields null for a missing or non-audio resource, and that null becomes
            // the clip.
            AudioClip music = Resources.Load("Sound/" + name) as AudioClip;
            this.audio.clip = music;
            this.audio.loop = isLoop;
            this.audio.volume = volume;
            
            if (!isPlayMusic)
            {
                return;
            }
            
            this.audio.Play();
        }
        else 
        {
            this.audio.Stop();
        }
    }
    
    /// <summary>
    /// The setter plays or pauses the clip that is currently assigned, then stores the value. A
    /// following PlayMusic swaps the clip and calls Play again.
    /// </summary>
    private bool IsPlayMusic {
        get
        {
            return isPlayMusic;
        }
        set {
            if (value)
            {
                this.audio.Play();
            }
            else 
            {
                this.audio.Pause();
            }
            isPlayMusic = value;
        }
    }
    
    /// <summary>
    /// Same guide rule as ClickBattle: repeat clicks are ignored only after the guide has passed
    /// MaxGuideId.
    /// </summary>
    public void ClickEquipment() {
        if (io.panelManager.IsPanelShown("EquipmentPanel"))
        {
            if (io.dbManager.GuideValue > io.dbManager.MaxGuideId)
            {
                return;
            }
        }
        HideAllPanel();
        io.panelManager.ShowPanel("EquipmentPanel", null);

    }

    /// <summary>
    /// Shows EquipmentPanel without hiding other panels, unlike ClickEquipment.
    /// </summary>
    private void ShowEquipment()
    {
        io.panelManager.ShowPanel("EquipmentPanel", null);
    }

    /// <summary>
    /// Unlike ClickPag, this hides the other panels before showing BackpackPanel.
    /// </summary>
    public void ClickBackpack()
    {
        if (io.panelManager.IsPanelShown("BackpackPanel"))
        {
            return;
        }
        HideAllPanel();
        io.panelManager.ShowPanel("BackpackPanel", null);
    }
    
    /// <summary>
    /// When fellows are locked, shows tip text 13024 filled with the unlock level that db returns
    /// for index 1.
    /// </summary>
    public void ClickFellow() {
        if (io.panelManager.IsPanelShown("HeroPanel"))
        {
            //重复点击关闭HeroInfoPanel
            if (io.panelManager.IsPanelShown("HeroInfoPanel"))
            {
                io.panelManager.HidePanel("HeroInfoPanel");
            }

            return;
        }
        if (io.dbManager.IsFellowOpen)
        {
            HideAllPanel();
            io.panelManager.ShowPanel("HeroPanel", null);
        }
        else {
            io.Tips(string.Format(db.GetText(13024), db.GetFellowUnlockLeve(1)));
        }
    }
    
    /// <summary>
    /// Same pattern as ClickFellow for SkillPanel2, without the repeat-click close.
    /// </summary>
    public void ClickSkill() {
        if (io.panelManager.IsPanelShown("SkillPanel2"))
        {
            return;
        }
        if (io.dbManager.IsSkillOpen)
        {
            HideAllPanel();
            io.panelManager.ShowPanel("SkillPanel2", null);
        }
        else {
            io.Tips(string.Format(db.GetText(13024), db.GetSkillIndxUnlockLeve(1)));
        }

    }
    
    /// <summary>
    /// Shows BackpackPanel on top of whatever is open, without calling HideAllPanel.
    /// </summary>
    public void ClickPag()
    {
        if (io.panelManager.IsPanelShown("BackpackPanel"))
        {
            return;
        }
        io.panelManager.ShowPanel("BackpackPanel", null);
    }
    
    public void CheckBagIsFull(bool res) {
        if (res)
        {
            BagfullTag.SetActive(true);
        }
        else 
        {
            BagfullTag.SetActive(false);
        }
    }
    
    public void CheckNewEquipment(bool res) {
        if (res)
        {
            EquipmentHaveNewTag.gameObject.SetActive(true);
        }
        else { 
            EquipmentHaveNewTag.gameObject.SetActive(false); 
        }
    }
    
    /// <summary>
    /// The three fellow handlers each keep their own flag, so events can arrive in any order;
    /// FellowTrainTag stays on while any flag was last reported true.
    /// </summary>
    public void CheckIsComposeHero(bool flag) {
        canFellowCompose = flag;
        refreshMark();
    }

    
    public void CheckCanTeamAddFellow(bool flag) {
        canAddFellowBattle = flag;
        refreshMark();
    }
    
    public void CheckCanChangeFellowEquip(bool flag) {
        canFellowEquip = flag;
        refreshMark();
    }
    
    /// <summary>
    /// Shows skillTag when any of the three skill lists holds fewer entries than the unlocked
    /// count. Example: 3 unlocked, lists of 3, 2 and 3 gives the badge on.
    /// </summary>
    public void CheckCanAddSkill() {
        int unlockCount = io.dbManager.GetUnlockSkillCount();
        if (db.BattleSkillListReply.skill_list.Count < unlockCount ||
            db.DefenseSkillListReply.skill_list.Count < unlockCount ||
            db.AnearSkillListReply.skill_list.Count < unlockCount)
        {
            skillTag.SetActive(true);
        }
        else {
            skillTag.SetActive(false);
        }
    }
    
    private void refreshMark() {
        if (canFellowCompose || canFellowEquip || canAddFellowBattle)
        {
            FellowTrainTag.SetActive(true);
        }
        else { 
            FellowTrainTag.SetActive(false); 
        }
    }
    
    /// <summary>
    /// Stops at the first bag item that GetEquipBuySubtype flags. Each call also sets the badge, so
    /// the badge reflects the last item checked. An empty EquipBag leaves the badge untouched.
    /// </summary>
    public void CheckEquipmentCabBeChange() {
        foreach (proto.com_pb_goods_info equEqu in db.EquipBag)
        {
            if (GetEquipBuySubtype(equEqu))
            {
                return;
            }
        }
    }
    
    /// <summary>
    /// Returns true when a worn item shares the bag item's subtype and has a lower score, and the
    /// bag item's career matches the player's career or is "0". It sets EquipmentHaveNewTag to
    /// match the result; with nothing equipped, the result is false.
    /// </summary>
    public bool GetEquipBuySubtype(proto.com_pb_goods_info equ) {
        foreach (proto.com_pb_goods_info equEqu in db.Equip)
        {
            if (db.GetEquipment(equ.tid).subtype == db.GetEquipment(equEqu.tid).subtype)
            {
                if (equ.score > equEqu.score)
                {
                    string equJob = db.GetEquipment(equ.tid).career;
                    if (equJob == db.PlayerInfo.career.ToString() || db.GetEquipment(equ.tid).career == "0")
                    {
                        EquipmentHaveNewTag.gameObject.SetActive(true);
                        return true;
                    }
                }
            }
        }
        EquipmentHaveNewTag.gameObject.SetActive(false);
        return false;
    }
    
    /// <summary>
    /// playerLevelup also runs db.CheckFellowTeam before redrawing exp; all other packages are
    /// ignored.
    /// </summary>
    private void ReceiveMessage(Package type)
    {
        switch (type)
        {
            case Package.playerInfo:
            case Package.playerStatus:
            case Package.battleStatic: 
                UpdateExp(); 
                break;
            case Package.playerLevelup:
                db.CheckFellowTeam();
                UpdateExp();
                break;
        }
    }

    /// <summary>
    /// Fill is exp / exp_limit as floats, so exp 30 of 120 gives 0.25. An exp_limit of zero or less
    /// gives an empty bar instead of a division.
    /// </summary>
    private void UpdateExp()
    {
        proto.com_pb_player_info info = io.dbManager.PlayerInfo;

        if (info.exp_limit > 0)
        {
            exp.fillAmount = (float)info.exp / (float)info.exp_limit;
        }
        else
        {
            exp.fillAmount = 0;
        }
    }

    /// <summary>
    /// The five home handlers below each store one flag and recompute homeMark.
    /// </summary>
    private void CheckGift(bool flag)
    {
        Gift = flag;
        SetHomeMark();
    }

    private void CheckMail(bool flag)
    {
        Mail = flag;
        SetHomeMark();
    }

    private void CheckActivity(bool flag)
    {
        Activity = flag;
        SetHomeMark();
    }

    private void CheckChest(bool flag)
    {
        Chest = flag;
        SetHomeMark();
    }

    private void CheckBattleField(bool flag)
    {
        BattleField = flag;
        SetHomeMark();
    }

    public void SetHomeMark()
    {
        if (Gift || Mail || Activity || Chest || BattleField)
        {
            homeMark.SetActive(true);
        }
        else
        {
            homeMark.SetActive(false);
        }
    }

    /// <summary>
    /// Hides every panel except this one, which is passed by name as the only exclusion.
    /// </summary>
    public void HideAllPanel()
    {
        io.panelManager.HideAll(new List<string>(){"BottomButtonsPanel"});
    }
}
