/*
 * Fills one reward row's two labels from an ArenaRankRewardItemData. The cast fails for any other
 * data type.
 */
using UnityEngine;
using proto;

public class ArenaRankRewardItem : NGUIPopulatorBaseItem
{
	public UILabel rank;
	public UILabel reward;
	
	protected override void DoSetData (IDataHolder data)
	{
		var realData = (ArenaRankRewardItemData)data;		
		rank.text = realData.rank.ToString();
		reward.text = realData.reward;				
	}
}
