
/// <summary>
/// Data of a tooltip (GoodTipsData, BaseSkill); each BaseTips casts it to its own type.
/// </summary>
public interface ITipsData
{
}
