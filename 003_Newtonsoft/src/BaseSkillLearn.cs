/// <summary>
/// One row of Data/base_skill_learn.
/// </summary>
public class BaseSkillLearn
{
    public int skill_id;
    public int career;
    public int level;
}
