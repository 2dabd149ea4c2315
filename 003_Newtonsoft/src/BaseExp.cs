/// <summary>
/// One row of Data/base_level_exp.
/// </summary>
public class BaseExp
{
    public int level;
    public int exp;
}
