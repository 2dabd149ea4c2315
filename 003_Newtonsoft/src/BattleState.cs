
/// <summary>
/// State of a group or crystal battle, as the server sends it.
/// </summary>
public enum BattleState
{
		onGoing = 1,
}
