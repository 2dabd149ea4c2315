using System.Collections.Generic;

/// <summary>
/// One row of Data/base_mon. DBManager fills skillIds from skills.
/// </summary>
public class BaseMonster
{
    public int id;
    public string name;
    public string icon;
    public string skills;
    public List<int> skillIds;
}
