/// <summary>
/// One row of Data/base_activity_info.
/// </summary>
public class BaseActivityInfo
{
    public int id;
    public string name;
    public int type;
    public string desc;
    public string bg_pic;
}
