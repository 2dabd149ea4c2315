using UnityEngine;

/// <summary>
/// Static access point to the managers. They sit on the "GameManager" object that GlobalGenerator
/// creates from the prefab "Prefabs/GameManager"; each property hands back the one live component,
/// so that events subscribed through it fire. The object is found once and kept while it lives.
/// </summary>
public static class io
{
    private static GameObject managerObject;
    private static TipsPanel tipsPanel;
    private static TalkingData talkingData;
    private static OfflineMsgManager offlineMsgManager;

    public static DBManager dbManager { get { return GetManager<DBManager>(); } }
    public static PanelManager panelManager { get { return GetManager<PanelManager>(); } }
    public static NetworkManager networkManager { get { return GetManager<NetworkManager>(); } }
    public static ProtoManager protoManager { get { return GetManager<ProtoManager>(); } }
    public static BroadManager broadManager { get { return GetManager<BroadManager>(); } }
    public static BattleManager battleManager { get { return GetManager<BattleManager>(); } }
    public static GameManager gameManager { get { return GetManager<GameManager>(); } }
    public static JsonManager JsonManager { get { return GetManager<JsonManager>(); } }
    public static ChatManager chatManager { get { return GetManager<ChatManager>(); } }

    /// <summary>
    /// Not a component: one instance for the whole game.
    /// </summary>
    public static OfflineMsgManager offlineManager
    {
        get
        {
            if (offlineMsgManager == null)
            {
                offlineMsgManager = new OfflineMsgManager();
            }
            return offlineMsgManager;
        }
    }

    /// <summary>
    /// The analytics wrapper: one instance for the whole game.
    /// </summary>
    public static TalkingData TalkingData
    {
        get
        {
            if (talkingData == null)
            {
                talkingData = new TalkingData();
            }
            return talkingData;
        }
    }

    private static T GetManager<T>() where T : MonoBehaviour
    {
        // A destroyed object compares equal to null, so a new GameManager object is found again.
        if (managerObject == null)
        {
            managerObject = GameObject.Find("GameManager");
        }
        return managerObject.GetComponent<T>();
    }

    /// <summary>
    /// Shows a short toast (NGUI colour tags allowed) through the scene's TipsPanel.
    /// </summary>
    public static void Tips(string text)
    {
        if (tipsPanel == null)
        {
            GameObject go = GameObject.Find("TipsPanel");
            if (go != null)
            {
                tipsPanel = go.GetComponent<TipsPanel>();
            }
        }
        if (tipsPanel == null)
        {
            Debug.LogWarning("not found TipsPanel, tips: " + text);
            return;
        }
        tipsPanel.Add(text);
    }

    /// <summary>
    /// Loads an asset from Resources without instantiating it.
    /// </summary>
    public static Object LoadPrefab(string path)
    {
        return Resources.Load(path);
    }
}
