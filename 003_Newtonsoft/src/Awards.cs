/// <summary>
/// One award of a BaseAward: goods id and count.
/// </summary>
public class Awards
{
    public int id;
    public int num;
}
