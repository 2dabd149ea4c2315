/// <summary>
/// Value type of DBManager.DailyActivity.
/// </summary>
public class BaseDailyActivity
{
}
