/*
 * Loads, shows, hides and later destroys NGUI panel prefabs by name. Awake builds the UI root
 * once. ShowPanel loads a panel from Resources on first use, registers it in panelsList, hides
 * shown panels that share its mutex type, then activates and initialises it and schedules a depth
 * pass. shownPanels keeps the opening order, and Update uses it about 0.1 s after each show to
 * give later panels higher NGUI depth and sorting order. Hidden panels stay cached until their
 * delay runs out, unless flagged unmanaged, and the next show reloads a destroyed panel.
 */
using UnityEngine;
using System.Collections.Generic;

public class PanelManager : MonoBehaviour
{
    /// <summary>
    /// OnClosePanel is raised with the panel name when HidePanel or either HideAll overload hides a
    /// panel; OnOpenPanel is raised after activation.
    /// </summary>
    public event StringDelegate OnClosePanel;
    public event StringDelegate OnOpenPanel;

    #region 结构定义
    /// <summary>
    /// Per-panel record kept in panelsList. A reload creates a fresh record, so anything set
    /// through the Set methods is lost once the panel is destroyed.
    /// </summary>
    class StruDynamicPanel
    {
        public string panelName;
        public GameObject panelGameObject;
        /// <summary>
        /// Absolute Time.time after which a hidden panel may be destroyed, set on load and on hide.
        /// </summary>
        public float delayDestroyTime;
        /// <summary>
        /// Panels sharing a non-empty value close each other when one is shown.
        /// </summary>
        public string mutexType;
        /// <summary>
        /// When true, CheckPanelDestroy never destroys the panel.
        /// </summary>
        public bool unmanagedResources;
        /// <summary>
        /// Empty by default, so HidePanelGameObject can read Length without a null check.
        /// </summary>
        public string[] relatedPanels = new string[0];
    }    
    #endregion

    #region  Vars
    GameObject panelRoot;           // all panel prefab root
    /// <summary>
    /// Seconds a hidden panel stays cached before it may be destroyed.
    /// </summary>
    float delayDestroyTime = 20f;   // mobile device load prefab !!!                                   

    Dictionary<string, StruDynamicPanel> panelsList;          // all of panel gameobject container

    float detectDestroyInterval = 1f;                           // the time interval of destroy invisible panel
    float detectTargetTime;                                     // the time of alarm

    /// <summary>
    /// realtimeSinceStartup at which Update reorders depths; 0 means no pass is pending.
    /// </summary>
    float rearrangeDepthTime;                                   // the time of rearrange panel deep

    /// <summary>
    /// A panel on this list that is at least 635 wide gets no click-to-close background; see
    /// AddPanelGameObject.
    /// </summary>
    string[] _bottomPanels = new string[] { "UIHomePanel", "BottomButtonsPanel", "BattlePanel",
        "BattleLogPanel", "EquipmentPanel", "SkillPanel2", "HeroPanel", "HeroInfoPanel", "UnionPanel", 
        "AccountPanel", "ArenaPanel", "LoadingPanel", "ChatPanel", "BattleStasticPanel", "HeroInfoPanel",
        "EventAwardPanel", "EventAwardPanel2", "EventListPanel", "BattlePowerRankPanel", "BackpackPanel",
        "CreateRolePanel", "LoginPanel", "MarketPanel", "BattleChooseMapPanel", "GroupBattlePanel", "GroupTeamManagerPanel",
        "BuyChestsSuccessPanel", "PlayerLevelUpPanel", "EliteInstancePanel", "GroupBattleListPanel", 
        "RegisterPanel"
    };

    /// <summary>
    /// Names in the order they were opened, and this order drives the depth pass.
    /// </summary>
    List<string> shownPanels;                                   // all of shown panels

    bool isInited = false;                                      // singleton init label 
    #endregion

    #region  References
    public GameObject PanelRoot
    {
        get { return panelRoot; }
    }

    public Camera uiCamera
    {
        get;
        set;
    }
    #endregion

    #region Script LifeCycle Functions
    void Awake()
    {
        Init();
    }

    void Init() 
    {
        if (isInited == true)
            return;
        isInited = true;

        // load UIRoot prefab
        string panelRootPrefab = "UI Root";
        // The instance is renamed because Instantiate adds a (Clone) suffix, and the Find path
        // below needs the plain name.
        GameObject uiRoot = Object.Instantiate(io.LoadPrefab("Prefabs/" + panelRootPrefab)) as GameObject;
        uiRoot.name = panelRootPrefab;
        // Panels are parented to this Camera child, and its Camera component becomes uiCamera.
        panelRoot = GameObject.Find(panelRootPrefab + "/Camera");

        // container
        panelsList = new Dictionary<string, StruDynamicPanel>();
        shownPanels = new List<string>();

        uiCamera = panelRoot.GetComponent<Camera>();

        detectTargetTime = Time.time + detectDestroyInterval;   // time alarm to detect destroying panels
    }

    void Update()
    {
        // check alarm clock
        if (Time.time > detectTargetTime)
        {
            // The alarm is re-armed before the check, so destruction is attempted about once per
            // second.
            detectTargetTime = Time.time + detectDestroyInterval;
            CheckPanelDestroy();
        }

        // rearrange panel depth
        if (rearrangeDepthTime > 0 && Time.realtimeSinceStartup > rearrangeDepthTime && UIRoot.list.Count > 0)
        {
            // A single pass runs once the 0.1 s set by ActivePanel has passed and NGUI has a
            // UIRoot. Resetting to 0 first lets later shows schedule a new pass.
            rearrangeDepthTime = 0;

            int depth = 0;
            int order = 10;
            // With the home panel open, numbering starts at depth 80 and order 30, and the home
            // panel and fixed bars are skipped. Skipped names do not advance the counters, because
            // continue jumps past the += 30 steps.
            if (shownPanels.Contains("UIHomePanel"))
            {
                order = 30;
                depth = 80;
                for (int i = 0; i < shownPanels.Count; i++)
                {
                    if (panelsList.ContainsKey(shownPanels[i]) == true)
                    {
                        string name = shownPanels[i];

                        if (name == "UIHomePanel" || name == "BottomButtonsPanel" || name == "BattlePanel" || name == "GuideTipsPanel" )
                        {
                            continue;
                        }

                        StruDynamicPanel panel = panelsList[name];
                        // PlayerLevelUpPanel 的优先级最高
                        if (name == "PlayerLevelUpPanel")
                        {
                            // The level-up panel is pinned at depth and order 899 and leaves the
                            // running order unchanged. Its effects are then re-layered.
                            CheckPanelDepthCount(panel.panelGameObject, 899, 899);
                            RefreshEffectOrder(panel.panelGameObject);
                        }
                        else
                        {
                            // Example: with shownPanels [UIHomePanel, A, B] and A holding two
                            // UIPanels, A gets depths 80 and 81 and orders 30 and 35, and the call
                            // returns 40. B then starts at depth 110 and order 70.
                            order = CheckPanelDepthCount(panel.panelGameObject, depth, order);
                        }
                    }
                    // Names in shownPanels that are missing from panelsList still advance depth
                    // and order by 30.
                    depth += 30;
                    order += 30;
                }
            }
            else
            {
                // Without the home panel, numbering starts at depth 50 and order 10.
                depth = 50;
                for (int i = 0; i < shownPanels.Count; i++)
                {
                    if (panelsList.ContainsKey(shownPanels[i]) == true)
                    {
                        string name = shownPanels[i];

                        if (name == "BottomButtonsPanel" || name == "BattlePanel" || name == "GuideTipsPanel")
                        {
                            continue;
                        }

                        StruDynamicPanel panel = panelsList[name];
                        // PlayerLevelUpPanel 的优先级最高
                        if (name == "PlayerLevelUpPanel")
                        {
                            CheckPanelDepthCount(panel.panelGameObject, 899, 899);
                            RefreshEffectOrder(panel.panelGameObject);
                        }
                        else if (name == "HeroInfoPanel")
                        {
                            // HeroInfoPanel always starts at sorting order 19, and the running
                            // order continues from its result.
                            order = CheckPanelDepthCount(panel.panelGameObject, depth, 19);
                        }
                        else
                        {
                            order = CheckPanelDepthCount(panel.panelGameObject, depth, order);
                        }
                    }
                    depth += 30;
                    order += 30;
                }
            }
        }
    }

    /// <summary>
    /// 刷新特效的order渲染层级
    /// </summary>
    /// <param name="go"></param>
    void RefreshEffectOrder(GameObject go) 
    {
        // Only EffectLoader components on the panel's root object are refreshed, not those on its
        // children.
        EffectLoader[] allocated = go.GetComponents<EffectLoader>();
        foreach (EffectLoader panelAllocated in allocated)
        {
            panelAllocated.WaitAndSetLayer();
        }
    }
    #endregion

    /// <summary>
    /// check panels which need to destroy
    /// </summary>
    private void CheckPanelDestroy()
    {
        if (isInited == false)
            return;

        // Names are collected and removed after the loop, because removing from a Dictionary while
        // enumerating its Values throws.
        List<string> tempList = new List<string>();
        // destroy panel
        foreach (StruDynamicPanel panel in panelsList.Values)
        {
            // A panel is destroyed only when it is inactive, past its delay and not unmanaged, so
            // shown panels, being active, survive.
            if (panel.panelGameObject != null && !panel.panelGameObject.activeSelf && Time.time > panel.delayDestroyTime && panel.unmanagedResources != true)
            {
                Object.Destroy(panel.panelGameObject);
                panel.panelGameObject = null;
                tempList.Add(panel.panelName);
            }
        }

        // destroy again
        for (int i = 0; i < tempList.Count; i++)
        {
            if (panelsList.ContainsKey(tempList[i]) == true)
            {
                panelsList.Remove(tempList[i]);
            }
        }
        tempList.Clear();
    }

    #region Interface Functions
    /// <summary>
    /// close all active panel
    /// </summary>
    public void HideAll()
    {
        StruDynamicPanel panel;

        string panelName;
        for (int i = 0; i < shownPanels.Count; i++)
        {
            if (panelsList.ContainsKey(shownPanels[i]) == true)
            {
                panelName = shownPanels[i];
                panel = panelsList[panelName];

                // SendMessage reaches DestroyUIData on the root object's components.
                // delayDestroyTime is not renewed here, so a panel whose delay has already passed
                // is destroyed at the next one-second check.
                panel.panelGameObject.SendMessage("DestroyUIData");
                panel.panelGameObject.SetActive(false);

                // refresh
                if (OnClosePanel != null)
                {
                    OnClosePanel(panelName);
                }
            }
        }

        shownPanels.Clear();
    }

    /// <summary>
    /// close all active panel but the listed ones
    /// </summary>
    /// <param name="list"></param>
    public void HideAll(List<string> list)
    {
        StruDynamicPanel panel;

        string panelName;
        for (int i = 0; i < shownPanels.Count; i++)
        {
            if (panelsList.ContainsKey(shownPanels[i]) == true)
            {
                panelName = shownPanels[i];
                // 组队页面消息过来时该页面不受影响
                if (list.Contains(panelName))
                {
                    continue;
                }
                panel = panelsList[panelName];

                panel.panelGameObject.SendMessage("DestroyUIData");
                panel.panelGameObject.SetActive(false);

                // refresh
                if (OnClosePanel != null)
                {
                    OnClosePanel(panelName);
                }
            }
        }

        // Removes every name not in the list, including names no longer in panelsList, so only the
        // kept panels stay in the opening order.
        shownPanels.RemoveAll(n => !list.Contains(n));
    }

    /// <summary>
    /// set panel mutex type, ex battle and general panel is mutex  means that when battle panel open, then panel must close
    /// </summary>
    /// <param name="panelname"></param>
    /// <param name="mutexType"></param>
    public void SetPanelMutexType(string panelName, string mutexType)
    {
        // This method and the two Set methods below do nothing for a panel not yet in panelsList,
        // so call them after ShowPanel or AddPanelGameObject.
        if (panelsList.ContainsKey(panelName) == true)
        {
            panelsList[panelName].mutexType = mutexType;
        }
    }

    public void SetPanelUnmanagedResources(string panelName, bool type)
    {
        if (panelsList.ContainsKey(panelName) == true)
        {
            panelsList[panelName].unmanagedResources = type;
        }
    }

    /// <summary>
    /// set panel related many panels,when this panel is closed ,the set panels will be closed too.
    /// </summary>
    /// <param name="panelName"></param>
    /// <param name="panels"></param>
    public void SetRelatedPanels(string panelName, string[] panels) 
    {
        if (panelsList.ContainsKey(panelName) == true)
        {
            panelsList[panelName].relatedPanels = panels;
        }
    }

    /// <summary>
    /// destory panel
    /// </summary>
    /// <param name="panelName"></param>
    public void DestoryPanel(string panelName) 
    {
        if (panelsList.ContainsKey(panelName) == true)
        {
            StruDynamicPanel panel = panelsList[panelName];
            // The name stays in shownPanels, but IsPanelShown reports false because the panelsList
            // entry is gone.
            GameObject.Destroy(panel.panelGameObject);
            panelsList.Remove(panelName);
        }
    }

    // 界面弹出
    public void ShowPanel(string panelName, object param = null)
    {
        ShowPanelGameObject(panelName, param);
    }

    /// <summary>
    /// show panel, use Validata UnityEngine.GameObject
    /// </summary>
    /// <param name="panelName"></param>
    /// <param name="param"></param>
    private void ShowPanelGameObject(string panelName, object param)
    {
        if (panelName == null || panelName == string.Empty)
        {
            return;
        }

        // first, load panel
        if (panelsList.ContainsKey(panelName) == false)
        {
            // Loading can fail: a missing prefab, or one without a BasePanel, is never registered,
            // which is why a second check follows.
            DynamicLoadPanel(panelName);
        }

        if (panelsList.ContainsKey(panelName) == false)
        {
            Debug.LogError(" not found panel resource : " + panelName);
            return;
        }

        // second, hide other panel,which mustn't appear with this panel
        if (panelsList[panelName].mutexType != null && panelsList[panelName].mutexType != string.Empty)
        {
            // Runs before activation; HidePanelByMutexType skips the new panel by name.
            HidePanelByMutexType(panelName, panelsList[panelName].mutexType);
        }

        // active panel
        ActivePanel(panelName, param);
    }

    // dynamic load panel by Resources
    private void DynamicLoadPanel(string panelName)
    {
        if (panelName == null || panelName == string.Empty)
        {
            return;
        }
        // 加载Panel
        Object panelResource = io.LoadPrefab("Panels/" + panelName);
        if (panelResource == null)
        {
            return;
        }
        GameObject panelGameObject = Object.Instantiate(panelResource) as GameObject;

        AddPanelGameObject(panelName, panelGameObject);
    }

    /// <summary>
    /// Registers a GameObject as a panel under panelName. It is parented to the camera, scaled to
    /// 1, centred in x and y with its z kept, and left inactive until ActivePanel shows it.
    /// </summary>
    public void AddPanelGameObject(string panelName, GameObject go)
    {
        // add to container
        StruDynamicPanel panel = new StruDynamicPanel();
        panel.panelName = panelName;
        panel.delayDestroyTime = Time.time + delayDestroyTime;
        panel.panelGameObject = go;

        panel.panelGameObject.name = panelName;
        if (panelRoot != null)
        {
            panel.panelGameObject.transform.parent = panelRoot.transform;
        }
        panel.panelGameObject.transform.localScale = Vector3.one;
        panel.panelGameObject.transform.localPosition = new Vector3(0, 0, panel.panelGameObject.transform.localPosition.z);
        panel.panelGameObject.SetActive(false);

        BasePanel bPanel = panel.panelGameObject.GetComponent<BasePanel>();
        // Only objects with a BasePanel are registered. Registering a name a second time destroys
        // the old GameObject and replaces its record, then AppInit runs for the new instance.
        if (bPanel != null)
        {
            if (panelsList.ContainsKey(panelName) == true)
            {
                Object.Destroy(panelsList[panelName].panelGameObject);
                panelsList[panel.panelName] = panel;
            }
            else
            {
                panelsList.Add(panel.panelName, panel);
            }
            bPanel.AppInit(panelName);
        }

        // 增加点击关闭页面
        UIPanel pPanel = panel.panelGameObject.GetComponent<UIPanel>();
        if (pPanel != null)
        {
            Vector2 size = pPanel.GetWindowSize();
            // A click-catching background is added to any panel narrower than 635 and to any panel
            // not listed in _bottomPanels. pPanel.name equals panelName after the rename above.
            if (size.x < 635 || System.Array.IndexOf(_bottomPanels, pPanel.name) < 0)
            {
                bool hasPanelBg = false;
                // Only direct children are checked, so a prefab that already has the background
                // does not get a second one.
                foreach (Transform childT in pPanel.transform)
                {
                    if (childT.name == "PanelBgWithCollider")
                    {
                        hasPanelBg = true;
                        break;
                    }
                }

                if (hasPanelBg == false)
                {
                    GameObject panelBg = io.LoadPrefab("Prefabs/PanelBgWithCollider") as GameObject;

                    panelBg = NGUITools.AddChild(pPanel.gameObject, panelBg);
                    // Depth 0 puts it behind widgets with higher depth, and its click calls
                    // PanelBgScript.OnBgClick.
                    panelBg.GetComponent<UIWidget>().depth = 0;
                    EventDelegate.Add(panelBg.GetComponent<UIButton>().onClick, panelBg.GetComponent<PanelBgScript>().OnBgClick);
                }
            }
        }
    }

    /// <summary>
    /// active the panel and ready to init
    /// </summary>
    /// <param name="panelName"></param>
    private void ActivePanel(string panelName, object param)
    {
        // Unity's bool conversion of the GameObject rejects records whose object was destroyed.
        if (panelsList.ContainsKey(panelName) == true && panelsList[panelName].panelGameObject)
        {
            StruDynamicPanel strPanel = panelsList[panelName];
            if (!IsPanelShown(panelName))
            {
                shownPanels.Add(panelName);
            }
            else
            {
                // Re-showing an open panel tears down its data and turns it off first, so Unity
                // runs OnDisable and OnEnable again before InitUIData.
                BasePanel bPanel = strPanel.panelGameObject.GetComponent<BasePanel>();
                if (bPanel != null)
                {
                    bPanel.DestroyUIData();
                }
                strPanel.panelGameObject.SetActive(false);
            }
            strPanel.panelGameObject.SetActive(true);

            // Schedules Update's depth pass 0.1 s of real time later.
            rearrangeDepthTime = Time.realtimeSinceStartup + 0.1f;
            BasePanel panel = strPanel.panelGameObject.GetComponent<BasePanel>();
            // Param is set before InitUIData so initialisation can read it. Registration required
            // a BasePanel on this object.
            panel.Param = param;
            panel.InitUIData();

            // open page handle
            if (OnOpenPanel != null)
            {
                OnOpenPanel(panelName);
            }

            EffectLoader.Resort();
        }
    }

    /// <summary>
    /// close all panel excluding panel
    /// </summary>
    /// <param name="currentPanelName"></param>
    /// <param name="mutexType"></param>
    public void HidePanelByMutexType(string currentPanelName, string mutexType)
    {
        // Walks backwards because HidePanel removes the hidden entry from shownPanels.
        for (int i = shownPanels.Count - 1; i >= 0; i--)
        {
            if (currentPanelName != shownPanels[i] && panelsList.ContainsKey(shownPanels[i]) && panelsList[shownPanels[i]].mutexType == mutexType)
            {
                HidePanel(shownPanels[i]);
            }
        }
    }

    /// <summary>
    /// hide the panel
    /// </summary>
    /// <param name="panelName"></param>
    public void HidePanel(string panelName)
    {
        HidePanelGameObject(panelName);
    }

    /// <summary>
    /// 1. hide the panel ;   2. removed  from visible panel container
    /// </summary>
    /// <param name="panelName"></param>
    private void HidePanelGameObject(string panelName)
    {
        if (panelsList.ContainsKey(panelName) == false)
        {
            return;
        }

        // A panel is listed once, so the loop stops after it: hiding its related panels, only those
        // currently shown, changes the list under the loop.
        for (int i = shownPanels.Count - 1; i >= 0; i--)
        {
            if (shownPanels[i] == panelName)
            {
                StruDynamicPanel panel = panelsList[panelName];

                // destory panel UI data
                BasePanel bPanel = panel.panelGameObject.GetComponent<BasePanel>();
                bPanel.DestroyUIData();

                panel.panelGameObject.SetActive(false);
                // Starts the destroy countdown: a panel hidden at Time.time 100 becomes eligible
                // after 120, and CheckPanelDestroy removes it within the next second unless it is
                // shown again.
                panel.delayDestroyTime = Time.time + delayDestroyTime;
                shownPanels.RemoveAt(i);
                // hide page handle
                if (OnClosePanel != null)
                {
                    OnClosePanel(panelName);
                }

                if (panel.relatedPanels.Length > 0) 
                {
                    foreach (string name in panel.relatedPanels) 
                    {
                        if (IsPanelShown(name) == true)
                        {
                            // Each related panel is hidden through HidePanel, so its own related
                            // panels close in turn.
                            HidePanel(name);
                        }
                    }
                }
                break;
            }
        }
        // Runs even when the panel was not in shownPanels.
        EffectLoader.Resort();
    }

    /// <summary>
    /// the panel is shown ?
    /// </summary>
    /// <param name="panelName"></param>
    /// <returns></returns>
    public bool IsPanelShown(string panelName)
    {
        // A panel counts as shown only if it is listed in shownPanels, still has its record and
        // GameObject, and is active itself.
        if (string.IsNullOrEmpty(panelName))
        {
            return false;
        }

        if (panelsList.ContainsKey(panelName) == false) 
        {
            return false;
        }

        for (int i = 0; i < shownPanels.Count; i++)
        {
            if (shownPanels[i].Equals(panelName))
            {
                // check
                if (panelsList[panelName].panelGameObject == null)
                {
                    // A destroyed GameObject compares equal to null, so stale names are purged
                    // before answering false.
                    CheckPanelState();
                    return false;
                }

                if (panelsList[panelName].panelGameObject.activeSelf)
                {
                    return true;
                }
                // The first match decides, and an inactive panel reports false.
                break;
            }
        }
        return false;
    }
    #endregion

    void CheckPanelState()
    {
        // Drops the shown panels whose GameObject was destroyed, so a later show loads them again.
        for (int i = shownPanels.Count - 1; i >= 0; i--)
        {
            if (panelsList.ContainsKey(shownPanels[i]) && panelsList[shownPanels[i]].panelGameObject == null)
            {
                panelsList.Remove(shownPanels[i]);
                shownPanels.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// adjust UIpanel depth in subindex dynamically 
    /// </summary>
    /// <param name="go"></param>
    /// <param name="adjustment"></param>
    /// <param name="order"></param>
    /// <returns></returns>
    private int CheckPanelDepthCount(GameObject go, int adjustment, int order)
    {
        // move all UIpanel to target dedep
        UIPanel[] allocated = go.GetComponentsInChildren<UIPanel>(true);
        // Every UIPanel under the object, inactive ones included, gets consecutive depths and
        // orders 5 apart. The next free order is returned so the caller can continue from it.
        foreach (UIPanel panelAllocated in allocated)
        {
            panelAllocated.depth = adjustment;
            panelAllocated.sortingOrder = order;
            order += 5;
            adjustment++;
        }

        return order;
    }

    //got the panel to top
    private void BringPanelToTop(StruDynamicPanel spanel)
    {
        UIPanel superPanel = spanel.panelGameObject.GetComponent<UIPanel>();
        // Only the root UIPanel is raised, to depth 999, above the 899 used for the level-up
        // panel.
        superPanel.depth = 999;       
    }
}
