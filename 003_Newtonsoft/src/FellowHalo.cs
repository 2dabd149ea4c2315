/// <summary>
/// One row of Data/base_fellow_halo.
/// </summary>
public class FellowHalo
{
    public int id;
    public string name;
    public string icon;
}
