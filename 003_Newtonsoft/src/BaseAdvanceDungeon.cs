using System.Collections.Generic;

/// <summary>
/// One row of Data/base_advance_dungeon. DBManager fills bossIds, initDrops and secondDrops.
/// </summary>
public class BaseAdvanceDungeon
{
    public int id;
    public string name;
    public int level;
    public int pre_id;
    public string bosslist;
    public string init_drops;
    public string drops;
    public List<int> bossIds;
    public List<BaseAdvanceDungeonDrops> initDrops;
    public List<BaseAdvanceDungeonDrops> secondDrops;
}
