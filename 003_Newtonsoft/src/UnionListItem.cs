using UnityEngine;

/// <summary>
/// One row of UnionRankPanel's guild list (data: UnionListItemData): rank ("--" when unranked),
/// name, level, members and master.
/// </summary>
public class UnionListItem : NGUIPopulatorBaseItem
{
	public UILabel rank;
	public UILabel guildName;
	public UILabel level;
	public UILabel members;
	public UILabel master;

	protected override void DoSetData(IDataHolder data)
	{
		var realData = (UnionListItemData)data;
		rank.text = realData.rank;
		guildName.text = realData.guild_name;
		level.text = "Lv" + realData.level;
		members.text = string.Format(io.dbManager.GetText(100039), realData.member_num + "/" + realData.member_max);
		master.text = realData.master;
	}
}
