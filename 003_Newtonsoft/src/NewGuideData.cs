/// <summary>
/// One row of Data/guide1.
/// </summary>
public class NewGuideData
{
    public int guideId;
    public int finish;
    public int x;
    public int y;
    public string conditionType;
    public string conditionData;
}
