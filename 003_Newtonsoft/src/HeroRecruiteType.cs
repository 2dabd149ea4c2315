/// <summary>
/// One row of Data/base_fellow_ratio: 1 marks a hero that the normal or gold recruit can give.
/// </summary>
public class HeroRecruiteType
{
    public int id;
    public int normal_ration;
    public int gold_ratio;
}
