
/// <summary>
/// One-time panel flags in DBManager.PanelState: 0 not yet, 1 done.
/// </summary>
public class PanelOpenState
{
    public int active;
    public int FirstRecharge;
}
