/// <summary>
/// One row of Data/base_fellow_star.
/// </summary>
public class FellowStar
{
    public int level;
    public int next_id;
    public int exp_need;
    public int factor;
}
