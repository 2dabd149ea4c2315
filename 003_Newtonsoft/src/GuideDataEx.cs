/// <summary>
/// One row of Data/guide as text; DBManager turns it into a GuideData step.
/// </summary>
public class GuideDataEx
{
    public string guideId;
    public string stepId;
    public string guideType;
    public string conditionType;
    public string conditionData;
    public string content;
    public string x;
    public string y;
    public string w;
    public string h;
    public string data;
}
