/// <summary>
/// One row of Data/base_goods.
/// </summary>
public class Goods
{
    public int id;
    public string name;
    public string icon;
    public string desc;
    public string color;
    public string type;
    public string subtype;
}
