
/// <summary>
/// Ids of the recommended events (Data/recommon_events); flagClickView is the first recharge.
/// </summary>
public enum CommonEventType
{
		flagClickView = 1,
}
