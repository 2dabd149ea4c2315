
/// <summary>
/// Param of GemsSelectPanel.
/// </summary>
public class GemsSetMessage
{
}
