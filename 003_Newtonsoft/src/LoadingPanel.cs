using UnityEngine;
using proto;

/// <summary>
/// First panel of the start (GameManager.OnInitScene) and of a return to login: logs in with
/// DBManager.Account, checks the account on its server and, when the account has a role, enters
/// the game. A refused reply has already shown its error (ProtoManager.CheckMessageException);
/// the panel then stays.
/// </summary>
public class LoadingPanel : BasePanel
{
    /// <summary>
    /// The replies stored when the request went out: a refused reply is not stored, so the stored
    /// one stays the same.
    /// </summary>
    private account_login_reply loginReply;
    private account_check_reply checkReply;

    public override void InitUIData()
    {
        io.networkManager.OnReceiveMessage += ReceiveMessage;
        Login();
    }

    public override void DestroyUIData()
    {
        io.networkManager.OnReceiveMessage -= ReceiveMessage;
    }

    /// <summary>
    /// While the link is down the send only connects; the login goes out again on connected.
    /// </summary>
    private void Login()
    {
        loginReply = io.dbManager.AccountLoginReply;
        io.networkManager.Send(Package.accountLogin, io.protoManager.Serialize(new account_login_request()));
    }

    /// <summary>
    /// Built as ProtoManager.ReconnectSuccess builds it, for a first login, on the server that
    /// SocketClient connects to.
    /// </summary>
    private void CheckAccount()
    {
        AccountData data = io.dbManager.Account;
        if (string.IsNullOrEmpty(data.loginServerid))
        {
            data.loginServerid = io.dbManager.ServerList[0].id.ToString();
        }
        account_check_request request = new account_check_request();
        request.accid = data.loginAccountID;
        request.server_id = int.Parse(data.loginServerid);
        request.reconnect = 0;
        request.timestamp = data.t;
        request.safecode = data.sign;
        checkReply = io.dbManager.AccountCheckReplay;
        io.networkManager.Send(Package.accountCheck, io.protoManager.Serialize(request));
    }

    private void ReceiveMessage(Package packType)
    {
        DBManager db = io.dbManager;
        switch (packType)
        {
            case Package.connected:
                Login();
                break;
            case Package.accountLogin:
                if (db.AccountLoginReply != loginReply && db.AccountLoginReply.result == 1)
                {
                    CheckAccount();
                }
                break;
            case Package.accountCheck:
                // Without a role the role-creation screen would follow; it is not in the files.
                if (db.AccountCheckReplay != checkReply && db.AccountCheckReplay.result == 1 && db.AccountCheckReplay.role_id > 0)
                {
                    io.protoManager.Return2HomeAndInitData();
                }
                break;
        }
    }
}
