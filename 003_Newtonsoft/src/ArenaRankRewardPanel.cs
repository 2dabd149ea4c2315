/*
 * Lists the ranking rewards for the current arena mode. Each reward band becomes one row with its
 * rank text and a coloured list of goods and counts, and the grid populator builds the rows. The
 * panel scales in on show and resets its tween on hide.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;

public class ArenaRankRewardPanel : BasePanel
{
	public NGUIGridPopulator grid;
	
	private TweenScale tween;
	
	public override void AppInit (string panelName)
	{
		this.panelName = panelName;
		io.panelManager.SetPanelMutexType(this.panelName, "ArenaRankReward");
		
		tween = gameObject.GetComponent<TweenScale>();
	}
	
	public override void InitUIData ()
	{
		SetList();
		tween.PlayForward();
	}
	
	public override void DestroyUIData ()
	{
		tween.ResetToBeginning();
	}
	
	public void SetList()
	{
		DBManager db = io.dbManager;		
		
		var listRewardRank = db.RankingRewardData((int)io.dbManager.arenatype);
		var list = new List<IDataHolder>();
		
		foreach (var item in listRewardRank)
		{
			var data = new ArenaRankRewardItemData();

            // Example: a band from 4 to 10 shows "4~10", and a band from 1 to 1 shows "1".
            if (item.rank_from == item.rank_to)
            {
                data.rank = item.rank_from.ToString();
            }
            else
            {
                data.rank = item.rank_from + "~" + item.rank_to;
            }

            data.reward = db.GetText(269) + " ";

            var rewardList = item.awardList;

            foreach (var item2 in rewardList.Keys)
            {
                data.reward +="[27ffd4]" + db.GetGoods(item2).name + "[-]" + " * "
                                                         + "[30f521]" + rewardList[item2] + "[-]" + " ";
            }
			list.Add(data);
			
			
		}
		
		grid.Populate(list);
		
		
	}
	
}
