/// <summary>
/// One row of Data/base_compose.
/// </summary>
public class ComposeGoods
{
    public int material_id;
}
