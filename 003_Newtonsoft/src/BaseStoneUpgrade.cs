/// <summary>
/// One row of Data/base_stone_upgrade.
/// </summary>
public class BaseStoneUpgrade
{
    public int level;
    public int max_lucky;
}
