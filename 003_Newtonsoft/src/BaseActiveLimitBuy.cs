/// <summary>
/// One row of Data/base_activity_limit_buy.
/// </summary>
public class BaseActiveLimitBuy
{
    public int id;
}
