/// <summary>
/// One step of a guide, built by DBManager from Data/guide.
/// </summary>
public class GuideData
{
    public int guideId;
    public int stepId;
    public GuideType guideType;
    public GuideConditionType conditionType;
    public string conditionData;
    public string content;
    public int x;
    public int y;
    public int w;
    public int h;
    public string data;
}
