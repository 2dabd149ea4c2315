/// <summary>
/// One row of Data/base_equip_color_setting.
/// </summary>
public class BaseEquColor
{
    public int color;
    public int make_cost;
}
