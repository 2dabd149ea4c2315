
/// <summary>
/// Param of the "OkCancelDialog" panel: callBack gets true for OK and false for Cancel.
/// </summary>
public class OkCancelParameters
{
    public string title;
    public string content;
    public OneParamaterDelegate<bool> callBack;
}
