using System.Collections.Generic;

/// <summary>
/// One row of Data/base_money_activity. DBManager fills Awards from awards.
/// </summary>
public class BaseEventAward
{
    public int id;
    public string desc;
    public string awards;
    public List<DayActAward> Awards;
}
