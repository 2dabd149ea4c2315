/// <summary>
/// One row of Data/local_broad_message.
/// </summary>
public class LocalMessage
{
    public string content;
}
