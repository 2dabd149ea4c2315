/*
 * Shows the player's profile from dbManager.PlayerInfo, with buttons to edit the signature, toggle
 * sound, log out and open help. While open, it listens for playerInfo replies and rebuilds the
 * whole view when one arrives with result 1. Closing runs the static closeCallback, if set, before
 * hiding.
 */
using UnityEngine;

public class MyinfoPanel : BasePanel {

    public UISprite playerIcon;
    public UILabel vipLevel;
    public PlayerInfo table;
    public UILabel sign;
    public UIButton sound;
    public UILabel openOrClose;
	/// <summary>
	/// Static, so it is shared by every instance and stays set after the panel closes until code
	/// reassigns it.
	/// </summary>
	public static NullParamaterDelegate closeCallback;
    public UISprite classType;
	
	/// <summary>
	/// Local on/off flag for sound. It starts false and is not read from the player's settings, so
	/// the first click always sends 1.
	/// </summary>
	private bool soundState;
	private DBManager db;

	private TweenScale tween;

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        db = io.dbManager;

		tween = gameObject.GetComponent<TweenScale>();
    }

    public override void InitUIData()
    {
		tween.PlayForward();
		io.networkManager.OnReceiveMessage += RecevieInfoMessage;
		io.dbManager.SetLoginOpenState(FirstOpenType.playerInfo);
		InitPlayerInfo();
    }

   public override void DestroyUIData()
    {
		tween.ResetToBeginning();
        io.networkManager.OnReceiveMessage -= RecevieInfoMessage;
    }

	public void ColsePanel()
	{
		if(closeCallback != null)
			closeCallback();

		io.panelManager.HidePanel( panelName );
	}

	/// <summary>
	/// 初始化界面数据
	/// </summary>
	private void InitPlayerInfo()
	{
        classType.spriteName = "career"+db.PlayerInfo.career;
		proto.com_pb_player_info playerInfo = io.dbManager.PlayerInfo;

		// The head icon name is "career1" followed by career and sex, so career 2 and sex 0 give
		// "career120".
		string headicon = "career1" + playerInfo.career.ToString() + playerInfo.sex.ToString();
		playerIcon.spriteName = headicon;
        vipLevel.text = playerInfo.vip.ToString();

		PlayerInfo.PlayerInfoData data;
			data = new PlayerInfo.PlayerInfoData();

			data.name = Colour.white + playerInfo.nick;
			data.id = string.Format("{0}: {1}",db.GetText(13003),playerInfo.id);
			// An empty self description falls back to text 13005 in the title line and to text
			// 13000 in the signature label.
			if(playerInfo.self_desc == string.Empty)
			{
				data.title = string.Format("{0}: {1}",db.GetText(13004),db.GetText(13005));
			}else{
				data.title = string.Format("{0}: {1}",db.GetText(13004),playerInfo.self_desc);
			}
			data.career = string.Format("{0}: {1}",db.GetText(13006),GetCareer(playerInfo.career));
			data.level = string.Format("{0}: {1}",db.GetText(13007),playerInfo.level);
			data.prestige = string.Format("{0}: {1}",db.GetText(13008),playerInfo.prestige);
			// Experience is shown as current over limit, for example ": 350/1000" after the
			// caption.
			data.exp = string.Format("{0}: {1}/{2}",db.GetText(13009),playerInfo.exp,playerInfo.exp_limit);
			data.vip = "VIP" + playerInfo.vip;

		table.SetData(data);
		
		if(playerInfo.self_desc == string.Empty)
		{
			sign.text = db.GetText(13000);
		}else{
			sign.text = playerInfo.self_desc;
		}
	}

	private string GetCareer(int career)
	{
		// Careers 1 to 3 map to texts 13075 to 13077; any other value gives an empty string.
		switch(career)
		{
			case 1:
			return db.GetText(13075);
			case 2:
            return db.GetText(13076);
			case 3:
            return db.GetText(13077);
			default :
			return string.Empty;
		}
	}

	private void CallbackUpdateSign()
	{
		InitPlayerInfo();
	}

    public void ClickChangeSignBtn()
    {
        io.panelManager.ShowPanel("ChangeSignaturePanel",null);
    }

    private void RecevieInfoMessage(Package type)
    {
		Debug.Log(type);
        if (type == Package.playerInfo)
        {
            if (io.dbManager.PlayerInfoReply.result == 1)
            {
                CallbackUpdateSign();
            }
        }
    }

    public void ClickSoundButton()
    {
		// Each click inverts soundState and sends the new value, so clicks alternate between 1 and
		// 0.
		OpenAndClose(!soundState);
    }

	public void ClickTitleButton()
	{
		io.Tips(Colour.yellow +db.GetText(13080));
	}

    public void ClickCancellationButton()
    {
        OkCancelParameters param = new OkCancelParameters();
        param.title = io.dbManager.GetText(13078);
        param.content = io.dbManager.GetText(13116);
        param.callBack = OkCancelDialogCallBack;
        io.panelManager.ShowPanel("OkCancelDialog", param);
    }

    private void OkCancelDialogCallBack(bool isOk)
    {
        // Only confirmation returns to login; cancelling leaves the panel as it is.
        if (isOk)
        {
            io.protoManager.Return2Login();
        }
    }

    private void OpenAndClose(bool flag)
    {
		// The label changes at once, and the setting is sent as a single entry with type 7 and
		// value 1 for on or 0 for off; soundState is updated without waiting for a reply.
		if(flag)
		{
			openOrClose.text = db.GetText(13001);
			proto.save_setting_request request = new proto.save_setting_request();
			proto.pb_game_setting request2 = new proto.pb_game_setting();
			request2.type = 7;
			request2.val = 1;
			request.settings.Add(request2);
            io.networkManager.Send(Package.saveGameSetting, io.protoManager.Serialize(request));
		}
		else
		{
			openOrClose.text = db.GetText(13002);
			proto.save_setting_request request = new proto.save_setting_request();
			proto.pb_game_setting request2 = new proto.pb_game_setting();
			request2.type = 7;
			request2.val = 0;
			request.settings.Add(request2);
            io.networkManager.Send(Package.saveGameSetting, io.protoManager.Serialize(request));
		}
		soundState = flag;
    }

    public void HelpButtonCallBack()
    {
        DBManager db = io.dbManager;
        OpinionandHelpPanelParam aparam = new OpinionandHelpPanelParam();
        aparam.HelpId = db.GetText(50028);
        aparam.title = db.GetText(13094);
        io.panelManager.ShowPanel("OpinionandHelpPanel", aparam);
    }
}
