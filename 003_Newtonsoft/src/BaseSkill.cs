/// <summary>
/// One row of Data/base_skill; also handed to the skill tips as ITipsData.
/// </summary>
public class BaseSkill : ITipsData
{
    public int skill_id;
    public string name;
    public string icon;
    public string desc;
    public int level;
    public int mp;
    public string upgrade_cost;
}
