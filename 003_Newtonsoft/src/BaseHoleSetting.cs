/// <summary>
/// One row of Data/base_hole_setting.
/// </summary>
public class BaseHoleSetting
{
    public int index;
}
