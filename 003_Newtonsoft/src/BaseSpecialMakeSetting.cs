/// <summary>
/// One row of Data/base_special_make_setting.
/// </summary>
public class BaseSpecialMakeSetting
{
    public int type;
    public int artifact_pos;
    public int cost1_type;
    public int cost1_value;
    public int cost2_type;
    public int cost2_value;
}
