/*
 * Arena selection screen. Each of the two buttons opens ArenaPanel in group or player mode once
 * the player's level reaches that mode's limit; otherwise it shows a tip naming the limit. A mark
 * appears on each mode whose challenge count is above zero, and the back button returns to the
 * home panel.
 */
using UnityEngine;
using proto;

public class ArenaListPanel : BasePanel 
{
	public GameObject groupMark;
	public GameObject playerMark;

	public override void AppInit (string panelName)
	{
		this.panelName = panelName;
		io.panelManager.SetPanelMutexType(this.panelName, "main");
		io.panelManager.SetRelatedPanels(this.panelName, new string[]{"ArenaPanel"});
	}
	public override void InitUIData (){
		CheckMark();
	}

	public override void DestroyUIData (){}

	public void ClickGroupArenaButton()
	{
		DBManager db = io.dbManager;
		// A level equal to the limit is enough.
		if(io.dbManager.PlayerInfo.level >= io.dbManager.GameOptionContainer.arena_level_limit) {
			io.panelManager.ShowPanel("ArenaPanel", ArenaType.group);
		}
		else { 
			io.Tips(string.Format(db.GetText(13024), db.GameOptionContainer.arena_level_limit));
		}
	}

	public void ClickPlayerArenaButton()
	{
		DBManager db = io.dbManager;
		
		if(db.PlayerInfo.level >= db.GameOptionContainer.role_arena_level_limit) {
			io.panelManager.ShowPanel("ArenaPanel", ArenaType.player);
		}
		else { 
			io.Tips(string.Format(db.GetText(13024), db.GameOptionContainer.role_arena_level_limit));
		}
	}

	public void ClickBack()
	{
		io.panelManager.ShowPanel("UIHomePanel", null);
	}

	public void CheckMark()
	{
		// Both marks are reset first, so a count that drops to 0 hides its mark.
		groupMark.SetActive(false);
		playerMark.SetActive(false);
		if(io.dbManager.ChallengGroupListReply.challenge_time > 0) {
			groupMark.SetActive(true);
		}
		if(io.dbManager.ChallengPlayerListReply.challenge_time > 0) {
			playerMark.SetActive(true);
		}
	}
}
