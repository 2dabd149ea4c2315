/// <summary>
/// One row of Data/base_harm_reason.
/// </summary>
public class HarmType
{
    public int id;
    public string name;
}
