/// <summary>
/// One row of Data/base_fellow_exp_item.
/// </summary>
public class FellowExpItem
{
    public int id;
    public int exp_provide;
}
