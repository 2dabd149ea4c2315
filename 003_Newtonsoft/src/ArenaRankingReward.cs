using System.Collections.Generic;

/// <summary>
/// One row of Data/base_arena_daily_award. DBManager fills awardList (goods id -> count) from awards.
/// </summary>
public class ArenaRankingReward
{
    public int rank_type;
    public int rank_from;
    public int rank_to;
    public string awards;
    public Dictionary<int, int> awardList;
}
