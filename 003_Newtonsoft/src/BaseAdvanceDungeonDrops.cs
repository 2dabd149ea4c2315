/// <summary>
/// One drop of an advance dungeon: goods id and count.
/// </summary>
public class BaseAdvanceDungeonDrops
{
    public int tid;
    public int num;
}
