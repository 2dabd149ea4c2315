/// <summary>
/// One row of Data/base_fellow_star_book.
/// </summary>
public class FellowStarBook
{
    public int id;
    public string name;
    public string icon;
    public int color;
    public int exp_provide;
    public string compose_cost;
    public int compose_num;
    public int next_id;
}
