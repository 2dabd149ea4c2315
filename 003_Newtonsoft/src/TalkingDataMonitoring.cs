/*
 * Ties the shared analytics session, reached through io, to app lifecycle callbacks: after a
 * pause, the next focus callback ends the session; otherwise focus restarts it and re-registers
 * any logged-in account. Destruction ends it.
 */
using UnityEngine;

public class TalkingDataMonitoring : MonoBehaviour
{
    private bool isFocus = true;

    void OnApplicationPause()
    {
        this.isFocus = false;
    }

    void OnApplicationFocus()
    {
        if (this.isFocus == false)
        {
            io.TalkingData.EndTalkingData();
            this.isFocus = true;
        }
        else
        {
            io.TalkingData.InitTalkingData();

            if (io.dbManager.Account.loginAccountID != null)
            {
                io.TalkingData.SetAccount(io.dbManager.Account.loginAccountID, io.dbManager.PlayerInfo.level, io.dbManager.Account.loginServerid);
            }
        }
    }

    void OnDestroy()
    {
        io.TalkingData.EndTalkingData();
    }
}
