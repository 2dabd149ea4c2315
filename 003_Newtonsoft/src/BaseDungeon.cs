using System.Collections.Generic;

/// <summary>
/// One row of Data/base_dungeon. DBManager fills monRatios from mons_ratio.
/// </summary>
public class BaseDungeon
{
    public int id;
    public string name;
    public string desc;
    public string mons_ratio;
    public List<int> monRatios;
}
