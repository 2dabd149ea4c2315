/*
 * Holds one row's rank text, a single number or a range, and its reward text.
 */
using UnityEngine;
using proto;

public class ArenaRankRewardItemData : IDataHolder
{
	public string rank;
	public string reward;		
}
