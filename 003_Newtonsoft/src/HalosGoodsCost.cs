/// <summary>
/// One goods cost of a halo, built by DBManager from game_options.
/// </summary>
public class HalosGoodsCost
{
    public Goods good;
    public int num;
}
