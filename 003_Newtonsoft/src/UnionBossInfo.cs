/// <summary>
/// One row of Data/base_guild_boss.
/// </summary>
public class UnionBossInfo
{
    public int id;
    public int level;
    public int coin_need;
    public int exp;
}
