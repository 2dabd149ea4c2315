/// <summary>
/// One row of Data/base_charge.
/// </summary>
public class BaseRechargeGoods
{
    public int id;
}
