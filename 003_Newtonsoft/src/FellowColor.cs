/// <summary>
/// One row of Data/base_fellow_color.
/// </summary>
public class FellowColor
{
    public int color;
    public int factor;
    public int need_piece_num;
    public int skill_num;
}
