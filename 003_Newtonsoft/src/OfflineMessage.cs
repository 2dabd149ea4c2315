/// <summary>
/// One row of Data/offline_message.
/// </summary>
public class OfflineMessage
{
    public int id;
    public int message_type;
    public string name;
    public string title;
    public string content;
    public string condi;
    public int condi_value;
}
