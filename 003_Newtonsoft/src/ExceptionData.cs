/// <summary>
/// One row of Data/notice: how a server error code is shown.
/// </summary>
public class ExceptionData
{
    public int id;
    public string desc;
    public int deal_type;
    public int err_type;
}
