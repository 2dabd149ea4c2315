
/// <summary>
/// Row data of UnionRankPanel's list; rank is "--" when unranked.
/// </summary>
public class UnionListItemData : IDataHolder
{
    public int id;
    public string guild_name;
    public int level;
    public int create_time;
    public int member_num;
    public int member_max;
    public string rank;
    public string master;
}
