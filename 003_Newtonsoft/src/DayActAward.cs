/// <summary>
/// One award of an activity: goods id and count.
/// </summary>
public class DayActAward
{
    public int tid;
    public int num;
}
