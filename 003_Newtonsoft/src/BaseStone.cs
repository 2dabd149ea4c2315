/// <summary>
/// One row of Data/base_stone.
/// </summary>
public class BaseStone
{
    public int id;
    public string name;
    public string icon;
    public int level;
    public int color;
    public string subtype;
    public string cost;
}
