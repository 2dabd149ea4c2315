/// <summary>
/// One row of Data/base_dungeon_drop.
/// </summary>
public class MapDropRate
{
    public int dungeon_id;
    public int mon_equip_drop_ratio;
}
