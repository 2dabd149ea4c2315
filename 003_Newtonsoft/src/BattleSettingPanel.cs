/*
 * Lets the player view and change battle settings as on/off toggles. AppInit must run before
 * InitUIData, because it caches the TweenScale that InitUIData plays forward and DestroyUIData
 * rewinds. On each opening, UpdateUI loads every toggle from the stored setting of the matching
 * GameSettingType. Ok then sends all eight toggles back in one save request, may flag the chat
 * list for refresh, and closes the panel.
 */
using UnityEngine;
using proto;

public class BattleSettingPanel : BasePanel
{
    public UIToggle chat;
    public UIToggle whiteEquip;
    public UIToggle greenEquip;
    public UIToggle blueEquip;
    public UIToggle voiletEquip;
    public UIToggle othersEquip;
    public UIToggle music;
    public UIToggle sound;

    private TweenScale tween;

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        // Registers the panel under the "battle" mutex group with the panel manager.
        io.panelManager.SetPanelMutexType(this.panelName, "battle");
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
    /// Each toggle shows whether its GameSettingType is open in the stored settings, so the UI
    /// matches the data each time the panel opens.
    /// </summary>
    private void UpdateUI()
    {
        DBManager db = io.dbManager;
        chat.value = db.IsGameSettingOpen(GameSettingType.CloseChat);
        whiteEquip.value = db.IsGameSettingOpen(GameSettingType.AutoSellWhiteEquip);
        greenEquip.value = db.IsGameSettingOpen(GameSettingType.AutoSellGreenEquip);
        blueEquip.value = db.IsGameSettingOpen(GameSettingType.AutoSellBlueEquip);
        voiletEquip.value = db.IsGameSettingOpen(GameSettingType.AutoSellVoiletEquip);
        othersEquip.value = db.IsGameSettingOpen(GameSettingType.AutoSellOtherClassEquip);
        music.value = db.IsGameSettingOpen(GameSettingType.CloseMusic);
        sound.value = db.IsGameSettingOpen(GameSettingType.CloseSound);

    }

    /// <summary>
    /// Sends all eight settings in a single request, changed or not, so the request always carries
    /// the full set.
    /// </summary>
    public void Ok()
    {
        save_setting_request data = new save_setting_request();
        data.settings.Add(CreateSettingData(GameSettingType.CloseChat, chat.value));
        data.settings.Add(CreateSettingData(GameSettingType.AutoSellWhiteEquip, whiteEquip.value));
        data.settings.Add(CreateSettingData(GameSettingType.AutoSellGreenEquip, greenEquip.value));
        data.settings.Add(CreateSettingData(GameSettingType.AutoSellBlueEquip, blueEquip.value));
        data.settings.Add(CreateSettingData(GameSettingType.AutoSellVoiletEquip, voiletEquip.value));
        data.settings.Add(CreateSettingData(GameSettingType.AutoSellOtherClassEquip, othersEquip.value));
        data.settings.Add(CreateSettingData(GameSettingType.CloseMusic, music.value));
        data.settings.Add(CreateSettingData(GameSettingType.CloseSound, sound.value));
        io.networkManager.Send(Package.saveGameSetting, io.protoManager.Serialize(data));

        // The chat list is flagged for refresh only when the chat toggle is on and the stored
        // CloseChat setting also reads as open.
        if(chat.value && io.dbManager.IsGameSettingOpen(GameSettingType.CloseChat))
        {
            io.dbManager.SetDataNeedRefresh(RefreshDataType.chatList);
        }

        ClosePanel();
    }

    /// <summary>
    /// Wraps one setting for the save request, with the enum value as its integer type and 1 for on
    /// or 0 for off; for example, an unchecked sound toggle gives val 0.
    /// </summary>
    private pb_game_setting CreateSettingData(GameSettingType type, bool isOpen)
    {
        pb_game_setting data = new pb_game_setting();
        data.type = (int)type;
        data.val = isOpen ? 1 : 0;
        return data;
    }
}
