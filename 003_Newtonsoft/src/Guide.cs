/*
 * Runs a step-by-step tutorial read from io.dbManager by guide id and step id. Nothing starts
 * until a getCustomData message arrives; then the saved guideId is loaded and GotoNextStep fetches
 * step 1. Each step carries a condition and an action, and ExcuteGuide runs the action only when
 * the condition holds; otherwise the panel, battle and level-up handlers retry it when their event
 * fires. An action either advances at once, waits for a click on the overlay loaded in Awake, or
 * waits in a coroutine, and running out of guides unsubscribes those handlers.
 */
using UnityEngine;
using System.Collections;

public class Guide : MonoBehaviour {
    private GuideClickScript guideScript;
		private int curGuideId;
		private int curGuideStepId;
    private GuideData curGuideData;
    //是否在等待引导 点击
    public bool IsWaitingGuideClick { get { return isWaitingGuideClick; } protected set { isWaitingGuideClick = value; } }
    private bool isWaitingGuideClick;

    void Awake()
    {
        // The overlay is parented under the panel root with an identity local transform and kept
        // hidden until a click step; its two events drive FinishClickGuide and GuidesFinish.
        var obj = io.LoadPrefab("Prefabs/Guide_GuideClick");
        if (obj != null)
        {
            GameObject go = Instantiate(obj) as GameObject;
            if (go != null)
            {
                Transform trans = go.transform;
                trans.parent = io.panelManager.PanelRoot.transform;
                trans.localPosition = Vector3.zero;
                trans.localScale = Vector3.one;
                trans.localEulerAngles = Vector3.zero;
                guideScript = go.GetComponent<GuideClickScript>();

                guideScript.OnClickGuide += FinishClickGuide;
                guideScript.FinishAllGuide += GuidesFinish;

                go.SetActive(false);
            }
        }
    }

		void Start()
		{
        io.panelManager.OnOpenPanel += OpenPanel;
				io.panelManager.OnClosePanel += ClosePanel;
        io.networkManager.OnReceiveMessage += ReceiveMessage;
        io.battleManager.OnFinishBattle += FinishBattle;
        io.protoManager.OnPlayerUpgrade += PlayerUpgrade;
		}

    private bool CheckGuideCondition(GuideConditionType type, string data)
    {
        bool result = false;
        switch (type)
        {
            case GuideConditionType.finishLast:
                result = true;
                break;
            case GuideConditionType.enterGame:
                result = true;
                break;
            case GuideConditionType.openPanel:
                result = io.panelManager.IsPanelShown(data);
                break;
            case GuideConditionType.closePanel:
                result = !io.panelManager.IsPanelShown(data);
                break;
            case GuideConditionType.receiveMessage:
                result = false;
                break;
            case GuideConditionType.Null:
                result = true;
                break;
            case GuideConditionType.arrivedLevel:
                int level = 0;
                // Reads the level from curGuideData rather than the data argument; every shown
                // caller passes that same step's data.
                Utils.StringToInt(curGuideData.conditionData, out level);
                result = io.dbManager.PlayerInfo.level >= level;
                break;
            // finishBattle has no case here and falls to default, so such steps only pass after
            // FinishBattle rewrites their condition to Null.
            default:
                result = false;
                break;
        }
        return result;
    }

		void ExcuteGuide() {
        if (curGuideData == null)
        {
            Debug.Log(" guide data null");
            return;
        }

        // A false check leaves the step pending; curGuideData stays set, so the event handlers
        // below can retry it.
        if(CheckGuideCondition(curGuideData.conditionType, curGuideData.conditionData))
        {
            ExcuteGuideStep(curGuideData);
        }
		}

    void ExcuteGuideStep(GuideData data)
    {
        if (data == null)
        {
            Debug.Log(" guide data null");
            return;
        }

        switch (data.guideType)
        {
            case GuideType.click:
                guideScript.gameObject.SetActive(true);
                guideScript.SetClickPosition(data.x, data.y, data.w, data.h, data.content);
                IsWaitingGuideClick = true;
                break;
            case GuideType.Null:
                GotoNextStep();
                break;
            case GuideType.openPanel:
                HideAllPanel();
                io.panelManager.ShowPanel(data.data, null);
                GotoNextStep();
                break;
            case GuideType.closePanel:
                io.panelManager.HidePanel(data.data);
                GotoNextStep();
                break;
            case GuideType.wait:
                // Started by name with the step's data string, which WaitGuide parses as seconds.
                StartCoroutine("WaitGuide", data.data);
                break;
            case GuideType.openTips:
                OpenGuideTips(data.content);
                break;
            // Unknown step types neither act nor advance, so the guide stays on that step.
            default:
                break;
        }
    }

    void GotoNextStep()
    {
        IsWaitingGuideClick = false;
        curGuideStepId++;
        GuideData data;
        curGuideData = data = io.dbManager.GetGuideData(curGuideId, curGuideStepId);
        // Step ids run from 1 upward, e.g. if guide 3 has steps 1 to 4, finishing step 4 finds no
        // step 5 and the guide moves to guide 4, step 1.
        if (data == null)
        {
            curGuideId++;
            curGuideStepId = 1;
            // The new id is saved before its first step is looked up, so the stored value is the
            // guide to resume from.
            FinishGuide(curGuideId);
            if ((curGuideData = io.dbManager.GetGuideData(curGuideId, curGuideStepId)) == null)
            {
                // No step 1 for the next id ends the tutorial.
                FinishAllGuide();
            }
            else
            {
                ExcuteGuide();
            }
        }
        else
        {
            ExcuteGuide();
        }
    }

    void FinishGuide(int guideId)
    {
        var set = new proto.set_key();
        set.custom_key = "guideId";
        // Sends curGuideId to the server while GuideValue gets the argument; both callers pass
        // curGuideId, so the two match.
        set.custom_val = curGuideId.ToString();
        io.networkManager.Send(Package.setCustomData, io.protoManager.Serialize(set));
        io.dbManager.GuideValue = guideId;
    }

    void FinishAllGuide()
    {
        curGuideData = null;
        IsWaitingGuideClick = false;
        io.panelManager.OnOpenPanel -= OpenPanel;
		io.panelManager.OnClosePanel -= ClosePanel;
        io.networkManager.OnReceiveMessage -= ReceiveMessage;
        io.battleManager.OnFinishBattle -= FinishBattle;
        io.protoManager.OnPlayerUpgrade -= PlayerUpgrade;
    }

    void FinishClickGuide()
    {
        IsWaitingGuideClick = false;
        GotoNextStep();
    }


    void OpenPanel(string panelName)
    {
        if (curGuideData != null && curGuideData.conditionType == GuideConditionType.openPanel)
        {
            if (panelName == curGuideData.conditionData)
            {
                ExcuteGuide();
            }
        }
    }

    void ReceiveMessage(Package msg)
    {
        switch (msg)
        {
            case Package.getCustomData:
                Utils.StringToInt(io.dbManager.GetCustomData("guideId"), out curGuideId);
                // Parsed values of 1 or less become 1; step 0 lets GotoNextStep load step 1, so
                // each such message restarts the current guide from its first step.
                curGuideId = curGuideId > 1 ? curGuideId : 1;
                io.dbManager.GuideValue = curGuideId;
                curGuideStepId = 0;
                GotoNextStep();
                break;
            default:
                break;
        }
    }

    void FinishBattle(bool isWin)
    {
        if (curGuideData != null && curGuideData.conditionType == GuideConditionType.finishBattle)
        {
            int type = 0;
            // conditionData holds the battle type as an integer; the battle outcome is not
            // checked.
            Utils.StringToInt(curGuideData.conditionData, out type);
            if (io.battleManager.CurBattleType == (BattleType)type)
            {
                // Rewriting the condition to Null makes CheckGuideCondition pass, since
                // finishBattle has no case there.
                curGuideData.conditionType = GuideConditionType.Null;
                ExcuteGuide();
            }
        }
    }

		void ClosePanel(string name)
		{
				// The closed panel's name is not compared here; ExcuteGuide passes only if the
				// condition's panel is no longer shown.
				if (curGuideData != null && curGuideData.conditionType == GuideConditionType.closePanel)
				{
						ExcuteGuide();
				}
		}

    void PlayerUpgrade(int level)
    {
        if (curGuideData == null)
        {
            return;
        }
        if (curGuideData.conditionType != GuideConditionType.arrivedLevel)
        {
            return;
        }
        int targetLevel = 0;
        Utils.StringToInt(curGuideData.conditionData, out targetLevel);
        // The new level must reach the target here, and ExcuteGuide then checks PlayerInfo.level
        // against it too.
        if (curGuideData != null && level >= targetLevel)
        {
            ExcuteGuide();
        }
    }

    private void GuidesFinish()
    {
        // Jumps straight to guide id 100, saves it and unsubscribes, ending the tutorial from the
        // overlay's finish-all event.
        curGuideId = 100;
        guideScript.gameObject.SetActive(false);
        FinishGuide(curGuideId);
        FinishAllGuide();
        io.dbManager.GuideValue = curGuideId;
    }

    void HideAllPanel()
    {
        io.panelManager.HideAll();
        io.panelManager.ShowPanel("BottomButtonsPanel", null);
    }
    IEnumerator WaitGuide(string input)
    {
        float time;
        if (!float.TryParse(input, out time))
        {
            time = 0f;
        }
        yield return new WaitForSeconds(time);
        GotoNextStep();
    }

    void OpenGuideTips(string content)
    {
        GuideTipsParam param = new GuideTipsParam();
        param.title = string.Empty; ;
        param.content = content;
        io.panelManager.ShowPanel("GuideTipsPanel", param);
        // Advances right away, without waiting for the tips panel to close.
        GotoNextStep();
    }
}
