using System.Collections.Generic;

/// <summary>
/// One row of Data/base_daily_activity. DBManager fills AwardList from awards.
/// </summary>
public class BaseDailyActivityAward
{
    public int id;
    public string name;
    public string desc;
    public string panel;
    public string awards;
    public List<DayActAward> AwardList;
}
