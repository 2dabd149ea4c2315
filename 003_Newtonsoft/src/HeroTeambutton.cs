/*
 * Drives one team tab button whose team number comes from its GameObject name, parsed into
 * nameInt. SetData parses the name, shows the name and condition, sets flags through
 * SetButtonState, and enables the tween only when the VIP defence-team allowance is at least
 * nameInt − 2. It then sets the header text and sprite. CheckState shows the news mark when the
 * team still has room and there are more backup fellows than team members. ClickButton either
 * shows a VIP tip or passes the team type and the team objects to data.callBack.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;

public class HeroTeambutton : MonoBehaviour {

	public UILabel buttonType;
	public UISprite buttonSprite;
	public UILabel teamName;
	public GameObject flag1;
	public GameObject flag2;
	public GameObject flag3;
	public GameObject flag4;
	public GameObject newsMark;

	public UILabel isOpend;

	public List<HeroTeamObject> teams;

	public struct HeroTeambuttonData {
		public string name;
		public int needVip;
		public string con;
		public FellowTeamType type;
		public TwoParamaterDelegate<FellowTeamType, List<HeroTeamObject>> callBack;
	}

	private HeroTeambuttonData data;
	public HeroTeambuttonData Data {
		get { return data; }
	}

	private int nameInt;

	private bool isTeamCanAddFellow;
	private bool isEnable;

	public void SetData(HeroTeambuttonData data) {
		// nameInt must be set before SetButtonState, because every flag choice compares it with
		// data.type.
		Utils.StringToInt(transform.name, out nameInt);
		this.data = data;
		teamName.text = data.name + " " + data.con;

		// CheckState, called from here, reads isEnable, which this call assigns only afterwards.
		// On the first SetData it therefore still sees false.
		SetButtonState();

		// Example: a button named 4 needs a defenceTeamNum of at least 2 to be enabled.
		if (io.dbManager.GetSelfVipFuctionTimes(VipFunctionType.defenceTeamNum) < nameInt - 2) {
			transform.GetComponent<UIPlayTween>().enabled = false;
			isEnable = false;
		} else {
			transform.GetComponent<UIPlayTween>().enabled = true;
			isEnable = true;
		}
		SetbuttonHead((FellowTeamType)nameInt);
	}
	public void ClickButton() {

		// A locked button shows a VIP-level tip only for defenseTwo and defenseThree; other locked
		// types do nothing.
		if (io.dbManager.GetSelfVipFuctionTimes(VipFunctionType.defenceTeamNum) < nameInt - 2) {
			if (nameInt == (int)FellowTeamType.defenseTwo) {
				io.Tips("[ff0000]" + string.Format (io.dbManager.GetText (13146), io.dbManager.GameOptionContainer.defence_team3_vip_level ) + "[-]");
			} else if (nameInt == (int)FellowTeamType.defenseThree) {
				io.Tips("[ff0000]" + string.Format (io.dbManager.GetText (13146), io.dbManager.GameOptionContainer.defence_team4_vip_level ) + "[-]");
			}

		} else {

			int index;
			Utils.StringToInt(transform.name, out index);
			data.callBack((FellowTeamType)index, teams);
		}
	}

	public void SetButtonState() {
		flag1.SetActive(false);
		flag2.SetActive(false);
		flag3.SetActive(false);
		flag4.SetActive(false);
		newsMark.SetActive(false);
	
		// flag3 marks the currently selected team. flag4 marks a team the player's VIP level
		// cannot open. Otherwise flag1 or flag2 shows whether this button's number is above the
		// selected type.
		if (nameInt == (int)data.type) {
			flag3.SetActive(true);
		} else if (io.dbManager.PlayerInfo.vip < data.needVip) {
			flag4.SetActive(true);
		} else {
			bool isUpon = nameInt > (int)data.type ? true : false;
			flag1.SetActive(!isUpon);
			flag2.SetActive(isUpon);
		}
		CheckState();
	}

	public void ClickChangeButton() {
		io.panelManager.ShowPanel("HeroTakeFieldPanel", data.type);
	}
	

	public bool CheckState()
	{
		if (isEnable) {

			fellow_team_reply reply = io.dbManager.GetFellowTeamList ((FellowTeamType)nameInt);
			if (reply == null) {
				isTeamCanAddFellow = false;
				newsMark.SetActive (false);
				return false;
			}
			isTeamCanAddFellow = false;
			List<proto.pb_team_fellow_info> fellowList = reply.team_fellows;
			int count = io.dbManager.GetUnlockFellowCount ();
			
			// Example: 4 unlocked places, 2 fellows in the team and 5 in the backup list light the
			// mark. With 4 in the team it stays off.
			if ( count > fellowList.Count && io.dbManager.FellowBackupListReply.fellows.Count>fellowList.Count) {
				isTeamCanAddFellow = true;
			} else {
				isTeamCanAddFellow = false;
			}
			newsMark.SetActive (isTeamCanAddFellow);
			return isTeamCanAddFellow;
		} else {
			return false;
		}
	}

	private void SetbuttonHead(FellowTeamType type) {
		switch (type) {
		case FellowTeamType.pve:
			buttonType.text = io.dbManager.GetText(100105);
			buttonSprite.spriteName = "lanseqizhi";
			break;
		case FellowTeamType.attack:
			buttonType.text = io.dbManager.GetText(100106);
			buttonSprite.spriteName = "ziseqizhi";
			break;
		case FellowTeamType.defenseOne:
		// The three defense types share one text and sprite. Values with no case leave the header
		// unchanged.
		case FellowTeamType.defenseTwo:
		case FellowTeamType.defenseThree:
			buttonType.text = io.dbManager.GetText(100107);
			buttonSprite.spriteName = "lvseqizhi";
			break;

		default:
			break;
		}
	}
}
