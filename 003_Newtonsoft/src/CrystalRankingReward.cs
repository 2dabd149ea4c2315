using System.Collections.Generic;

/// <summary>
/// One row of Data/base_guild_battle_crystal_award. DBManager fills awardList (goods id -> count) from awards.
/// </summary>
public class CrystalRankingReward
{
    public int rank_type;
    public int rank_from;
    public int rank_to;
    public string awards;
    public Dictionary<int, int> awardList;
}
