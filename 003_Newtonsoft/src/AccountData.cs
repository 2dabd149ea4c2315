
/// <summary>
/// The login record held in DBManager.Account, filled by the account replies.
/// </summary>
public class AccountData
{
    public string loginAccountID;
    public string loginNickName;
    public string password;
    /// <summary>
    /// Set by whatever picks the server.
    /// </summary>
    public string loginServerid;
    /// <summary>
    /// Timestamp and signature of the login reply, sent back in account_check_request.
    /// </summary>
    public string t;
    public string sign;

    public AccountData(string loginAccountID, string password)
    {
        this.loginAccountID = loginAccountID;
        this.password = password;
    }
}
