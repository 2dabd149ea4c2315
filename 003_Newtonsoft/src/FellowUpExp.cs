/// <summary>
/// One row of Data/base_fellow_exp.
/// </summary>
public class FellowUpExp
{
    public int level;
    public int exp;
}
