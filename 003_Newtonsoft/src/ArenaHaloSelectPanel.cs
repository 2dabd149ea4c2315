/*
 * Lets the player place owned hero halos into unlocked arena halo slots and sends every change to
 * the server. The slot list comes from Param when the panel opens. After that it is replaced by
 * the halo list in each successful unlock, random or save reply, and the slot row is then redrawn.
 * Hero rows are built from the attack team. A hero item callback fills the first empty slot, and a
 * slot callback empties that slot; each builds a full save request from the current list. The
 * message handler is attached in InitUIData and detached in DestroyUIData.
 */
using UnityEngine;
using System.Collections.Generic;

public class ArenaHaloSelectPanel : BasePanel
{
	public List<HaloItem1> haloItems;
	public List<HalosHeroItem> heroItems;
	/// <summary>
	/// Holds the indexes of open slots with no halo; an index is added at most once, and nothing
	/// here removes one.
	/// </summary>
	private List<int> waitList;
	/// <summary>
	/// Current slot list from the server; each entry carries a 1-based slot index and a halo_id,
	/// where 0 means the slot is open but empty.
	/// </summary>
	private List<proto.pb_role_halo> halos;
	private TweenScale tween;
	
	public ArenaHaloSelectPanel()
	{
	}

	public override void AppInit (string panelName)
	{
		this.panelName = panelName;
		waitList = new List<int>();
		halos = new List<proto.pb_role_halo>();
		tween = this.gameObject.GetComponent<TweenScale>();
	}

	public override void InitUIData ()
	{
		io.networkManager.OnReceiveMessage += this.ReceiveMessage;
		if(Param != null){
			// Param must be the halo list when given; otherwise the empty list from AppInit stays
			// and every slot is drawn as locked.
			halos = (List<proto.pb_role_halo>)Param;
		}
		UpdateUsedHalos();
		UpdateHeroAndHalo();
		tween.PlayForward();
	}

	public override void DestroyUIData ()
	{
		io.networkManager.OnReceiveMessage -= this.ReceiveMessage;
		tween.ResetToBeginning();
	}
	//更新已解锁的光环位置
	private void UpdateUsedHalos()
	{
		// Holds the first locked slot and is handed to that slot and every later one; earlier
		// slots get -1. Example: 4 items with halos for indexes 1 and 2 gives slots 0 and 1 open
		// with -1, and slots 2 and 3 locked with 2.
		int nextIndex = -1;
		for(int i = 0; i < haloItems.Count; i++) {
			// Slot indexes in halos start at 1, so item i looks up i + 1.
			proto.pb_role_halo halo = GetUnLockHalo(i + 1);
			HaloItem1.HaloItemData1 item;
			item = new HaloItem1.HaloItemData1();
			item.index = i;
			if(halo != null) {
				if(halo.halo_id != 0) {
					item.showState = HaloStateType.openSet;
					FellowHalo f = io.dbManager.GetFellowHalo(halo.halo_id);
					item.icon = f.icon;
					item.name = f.name;
					item.id = halo.halo_id;
					item.callback = HaloItem1Callback;
				}
				else {
					item.showState = HaloStateType.openUnset;
					item.id = 0;
					if(!waitList.Contains(i)) {
						waitList.Add(i);
					}
				}
			}
			else {
				item.showState = HaloStateType.unOpen;
				if(nextIndex == -1) {
					nextIndex = i;
				}
			}
			item.waitOpenIndex = nextIndex;
			haloItems[i].SetData(item);
		}
	}
	
	/// <summary>
	/// Linear search where the first match wins; null means no entry exists for that slot, which
	/// the caller treats as locked.
	/// </summary>
	private proto.pb_role_halo GetUnLockHalo(int index) {
		foreach(proto.pb_role_halo h in halos) {
			if (h.index == index) {
				return h;
			}
		}
		return null;
	}
	//图标点击重新配置光环
	private void HaloItem1Callback(int id)
	{
		// Rebuilds the whole list in order and writes 0 wherever the clicked id sits, which
		// empties that slot; the new list comes back in the save reply.
		proto.arena_role_halo_save_request request = new proto.arena_role_halo_save_request();
		foreach(proto.pb_role_halo halo in halos) {
			if(halo.halo_id == id) {
				request.halo_tid.Add(0);
			}
			else {
				request.halo_tid.Add(halo.halo_id);
			}
		}
		io.networkManager.Send(Package.arenaRoleHaloSave, io.protoManager.Serialize(request));
	}
	//更新英雄头像和已拥有可配置的光环
	private void UpdateHeroAndHalo()
	{
		// Rows take team members in order; rows past the team size are drawn closed with an empty
		// halo list.
		proto.fellow_team_reply fteams = io.dbManager.GetFellowTeamList(FellowTeamType.attack);
		for(int i = 0; i < heroItems.Count; i++) {
			HalosHeroItem.HalosHeroItemData hero;
			hero = new HalosHeroItem.HalosHeroItemData();
			if(fteams.team_fellows.Count > i) {
				proto.pb_fellow_info pbFellow = io.dbManager.GetFellowInfoById(
				                                               fteams.team_fellows[i].fellow_id);
				FellowInfo f = io.dbManager.GetFellowInfo(pbFellow.type_id);
				hero.color = pbFellow.color;
				hero.icon = f.icon;
				hero.name = f.name;
				hero.allHalos = f.haloIDs;
				hero.openHalos = pbFellow.halo;
				hero.open = true;
				hero.callback = HalosHeroItemCallback;
			}
			else {
				hero.color = 1;
				hero.icon = string.Empty;
				hero.open = false;
				hero.allHalos = new List<int>();
			}
			heroItems[i].SetData(hero);
		}
	}
	//光环按钮点击事件
	private void HalosHeroItemCallback(int id)
	{
		// A halo that already sits in any slot is refused with a tip.
		if(IsSet(id)) {
			io.Tips("[ff0000]" + io.dbManager.GetText(100181) + "[-]");
			return;
		}
		// The index is a position in the halos list, not the entry's index field. Example: with
		// halo ids [5, 0, 0] and id 7, the request is [5, 7, 0].
		int index = GetFirstIndex();
		if(index != -1) {
			proto.arena_role_halo_save_request request;
			request = new proto.arena_role_halo_save_request();
			for(int i = 0; i < halos.Count; i++) {
				if(i == index) {
					request.halo_tid.Add(id);
				}
				else {
					request.halo_tid.Add(halos[i].halo_id);
				}
			}
			io.networkManager.Send(Package.arenaRoleHaloSave, 
			                       io.protoManager.Serialize(request));
		}
		else {
			io.Tips("[ff0000]" + io.dbManager.GetText(100182) + "[-]");
		}
	}
	
	private int GetFirstIndex()
	{
		for(int i = 0; i < halos.Count; i++) {
			if(halos[i].halo_id == 0) {
				return i;
			}
		}
		return -1;
	}

	public void ReceiveMessage(Package type)
	{
		// Each reply replaces halos only when result is 1; any other result leaves the slots as
		// drawn.
		switch(type) {
			case Package.arenaRoleHaloUnlock: {
			if(io.dbManager.ArenaRoleHaloUnlockReply.result == 1) {
				halos = io.dbManager.ArenaRoleHaloUnlockReply.halos;
				UpdateUsedHalos();
			}
			break;
		}	
			case Package.arenaRoleHaloRand: {
			if(io.dbManager.ArenaRoleHaloRandReply.result == 1) {
				halos = io.dbManager.ArenaRoleHaloRandReply.halos;
				UpdateUsedHalos();
			}
			break;
		}
			case Package.arenaRoleHaloSave: {
				if(io.dbManager.ArenaRoleHaloSaveReply.result == 1) {
					halos = io.dbManager.ArenaRoleHaloSaveReply.halos;
					UpdateUsedHalos();
				}
				break;
			}
		}
	}
	
	public bool IsSet(int id)
	{
		foreach(proto.pb_role_halo h in halos) {
			if(h.halo_id == id) {
				return true;
			}
		}
		return false;
	}
	//提交光环配置请求
	public void SaveData()
	{
		proto.arena_role_halo_save_request request;
		request = new proto.arena_role_halo_save_request();
		foreach(HaloItem1 item in haloItems) {
			if(item.Data.showState == HaloStateType.openSet ||
			   item.Data.showState == HaloStateType.openUnset) {
				request.halo_tid.Add(item.Data.id);
			}
		}
		if(request.halo_tid.Count > 0) {
			io.networkManager.Send(Package.arenaRoleHaloSave, io.protoManager.Serialize(request));
		}
	}

	public void ClickSuperHaloButton()
	{
		OkCancelParameters param = new OkCancelParameters();
		param.title = io.dbManager.GetText(13078);
		// 200 is the format argument inserted into text 100183.
		param.content = string.Format(io.dbManager.GetText(100183), 200);
		param.callBack = OkCancelDialogCallBack;
		io.panelManager.ShowPanel("OkCancelDialog", param);
	}

	/// <summary>
	/// Confirming sends a random request with no body; its result arrives as the arenaRoleHaloRand
	/// reply.
	/// </summary>
	void OkCancelDialogCallBack(bool isOk)
	{
		if(isOk)
		{
			io.networkManager.Send(Package.arenaRoleHaloRand, null);
		}
	}
}
