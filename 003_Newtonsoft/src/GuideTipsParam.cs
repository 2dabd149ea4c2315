
/// <summary>
/// Param of the "GuideTipsPanel" panel.
/// </summary>
public class GuideTipsParam
{
    public string title;
    public string content;
}
