/// <summary>
/// One row of Data/news.
/// </summary>
public class News
{
    public string notice;
}
