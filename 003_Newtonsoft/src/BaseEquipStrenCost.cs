/// <summary>
/// One row of Data/base_equip_stren_cost.
/// </summary>
public class BaseEquipStrenCost
{
    public int level;
}
