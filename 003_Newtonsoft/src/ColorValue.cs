/// <summary>
/// One row of Data/equip_color.
/// </summary>
public class ColorValue
{
    public int value;
    public string color_value;
}
