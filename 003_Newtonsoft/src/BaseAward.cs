using System.Collections.Generic;

/// <summary>
/// One row of Data/base_progress_award_activity. DBManager fills award from awards.
/// </summary>
public class BaseAward
{
    public int id;
    public string desc;
    public string awards;
    public List<Awards> award;
}
