/// <summary>
/// One row of Data/base_buffer_info. DBManager sets isDebuff when type is "debuff".
/// </summary>
public class BuffType
{
    public int id;
    public string name;
    public string type;
    public bool isDebuff;
}
