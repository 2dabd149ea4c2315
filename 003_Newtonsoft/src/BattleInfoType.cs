
/// <summary>
/// The player's role state in a group or crystal battle, as the server sends it.
/// </summary>
public enum BattleInfoType
{
		JoinType = 1,
}
