/// <summary>
/// One row of Data/base_level_limit: type 1 is a skill unlock, type 2 a fellow unlock.
/// </summary>
public class BaseLeveLimit
{
    public int type;
    public int level;
    public int value;
}
