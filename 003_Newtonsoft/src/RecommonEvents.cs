/// <summary>
/// One row of Data/recommon_events.
/// </summary>
public class RecommonEvents
{
    public int id;
    public string pic;
    public string panel;
}
