/*
 * Opens with a scale tween and requests the arena challenge list for arena type 1. On a successful
 * reply, it fills one pooled row per entry in reverse of the reply order. Rows are created as
 * needed and hidden when there are too many, never destroyed.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using proto;

public class ArenaLogPanel : BasePanel
{
	public UIGrid Gird;
	public UIScrollView scrollView;
	private UnityEngine.Object items;
	List<ArenaLogItem> ArenaLogItemList;
	private TweenScale tween;

	public override void AppInit(string panelName)
	{
		this.panelName = panelName;
		io.panelManager.SetPanelMutexType(this.panelName, "ArenaLog");
		items = io.LoadPrefab("Prefabs/ArenaLogItem");
		ArenaLogItemList = new List<ArenaLogItem>();
		tween = this.gameObject.GetComponent<TweenScale>();
	}
	
	public override void InitUIData()
	{
		tween.PlayForward();
		challengelist_request request = new challengelist_request();
		request.arena_type = 1;
		io.networkManager.Send(Package.challengeInfo, io.protoManager.Serialize(request));
		// The handler is attached after the send, and replies are handled only while it stays
		// attached.
		io.networkManager.OnReceiveMessage += this.RecevieMessage;
	}
	
	public override void DestroyUIData()
	{
		io.networkManager.OnReceiveMessage -= this.RecevieMessage;
		tween.ResetToBeginning();
	}

	private void  RecevieMessage(Package type)
	{
		if(type == Package.challengeInfo)
		{
			if(io.dbManager.ChallengeListReplyf.result == 1)
			{
				UpdateUI();
			}
		}
	}

	private void UpdateUI()
	{
		DBManager dbManager = io.dbManager;
		int infoCount = dbManager.ChallengeListReplyf.info_list.Count;
		
		List<pb_challenge_info> ListLog = dbManager.ChallengeListReplyf.info_list;
		// Reverse flips the reply's own list in place, not a copy.
		ListLog.Reverse();
		
		// With zero entries, AddItem is skipped, so rows from an earlier fill keep their state.
		if(infoCount > 0)
		{
			AddItem(infoCount);
			ArenaLogItem.ArenaLogItemData data;
			for(int i = 0 ; i< infoCount ; i++)
			{
				data = new ArenaLogItem.ArenaLogItemData();
				data.type = ListLog[i].cha_type;
				data.is_win = ListLog[i].is_win;
				data.timestamp = ListLog[i].timestamp;
				data.new_rank = ListLog[i].new_rank;
				data.old_rank = ListLog[i].old_rank;
				data.enermy_id = ListLog[i].enermy_id;
				data.enermy_nick = ListLog[i].enermy_nick;
				data.career = ListLog[i].enermy_career;
				data.sex = ListLog[i].enermy_sex;

				ArenaLogItemList[i].SetData(data);
			}			
		}
		// The grid and scroll view are reset even when there are no entries.
		Gird.Reposition();
		scrollView.ResetPosition();
	}
	
	private void AddItem(int count)
	{
		// Example: with 3 rows and count 5, two rows are created; with count 2, row 2 is hidden.
		// In both cases, rows 0 to count - 1 are then activated.
		int itemCount = ArenaLogItemList.Count;
		if(count > itemCount)
		{
			for(int i = 0 ; i < count - itemCount ; i++)
			{
				// New rows go under the grid with local position and scale reset, so Reposition
				// can lay them out.
				GameObject instncae = Instantiate(items) as GameObject;
				instncae.transform.parent = Gird.transform;
				instncae.transform.localPosition = Vector3.zero;
				instncae.transform.localScale = Vector3.one;

				ArenaLogItem item = instncae.GetComponent<ArenaLogItem>();
				ArenaLogItemList.Add(item);
			}
		}
		else if (	count < itemCount)
		{
			// Rows past count are hidden; rows below count are shown again after this.
			for(int i = ArenaLogItemList.Count - 1; i > count - 1; i--)
			{
				ArenaLogItemList[i].gameObject.SetActive(false);
			}
		}
		for(int i = 0 ; i < count ; i++)
		{
			ArenaLogItemList[i].gameObject.SetActive(true);
		}
	}

	private void ClickCallback()
	{
	}
}
