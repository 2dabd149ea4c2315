/*
 * Sets up game-wide behaviour: the object survives scene loads and keeps the screen awake. Escape
 * opens a confirm dialog that quits on OK. Scene start loads local data and shows the loading
 * panel. Once the player is initialised, focus changes switch offline messages.
 */
using UnityEngine;
using proto;

/// <summary>
/// 游戏逻辑管理类
/// </summary>
public class GameManager : MonoBehaviour
{
    void Awake()
    {
        Init();
    }

    void Update()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            OkCancelParameters parameters = new OkCancelParameters();
            parameters.title = io.dbManager.GetText(13078);
            // A value of 1 picks the Chinese text; any other value uses English.
            if (Const.languageType == 1) 
                parameters.content = "[ffc100]您确定要退出游戏？[-]\n[aaaaaa](即使退出游戏，仍然能获得[ffc100]经验和装备[-]。离线收货会在下次[ffc100]登录时发放[-]。)[-]";
            else
                parameters.content = "[ffc100]Are you sure to exit the game？[-]\n[aaaaaa](Even after you quit the game, you still can get [ffc100]gears and exp[-] ,you will receive these when you [ffc100]login next time![-])[-]";
            parameters.callBack = OkCancelDialogCallBack;
            io.panelManager.ShowPanel("OkCancelDialog", parameters);
        }
    }

    /// <summary>
    /// Only OK quits; Cancel just closes the dialog.
    /// </summary>
    private void OkCancelDialogCallBack(bool isOk)
    {
        if(isOk)
        {
            Application.Quit();
        }
    }

    void Init()
    {
        DontDestroyOnLoad(gameObject);
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    public void OnInitScene()
    {
        io.dbManager.LoadLocalData();
        io.panelManager.ShowPanel("LoadingPanel");
        Debug.Log("OnInitScene-->>" + Application.loadedLevelName);
    }


    void OnApplicationFocus(bool hasFocus)
    {
        // Before player initialisation, focus changes do nothing.
        if (io.protoManager.IsPlayerInit)
        {
            // Regaining focus stops offline messages; losing it starts them.
            if (hasFocus)
            {
                io.offlineManager.StopOfflineMessage();
            }
            else
            {
                io.offlineManager.StartOfflineMessage();
            }
        }
    }

    void Start()
    {
        // TalkingData 统计初始化
        io.TalkingData.InitTalkingData();
    }

    void OnDestroy()
    {
        Debug.Log("~GameManager was destroyed");
    }
}
