/*
 * Runs the growth-gift panel. On open it plays the scale tween, subscribes to network messages,
 * asks the data layer to refresh gpa award data, fills the gift grid from the stored reply and
 * builds the activity title strip. Later replies drive refreshes: a list reply repopulates the
 * grid, a successful claim re-requests the list and shows the rewards as tips, and an
 * activity-list reply rebuilds the strip. The left and right buttons start a scrollbar slide that
 * Update advances frame by frame, one activity step at a time.
 */
using System;
using System.Collections.Generic;
using proto;
using UnityEngine;

public class GpaAwardPanel : BasePanel
{
    public NGUIGridPopulator populator;

    public GameObject bg;
    private DBManager db;//数据层

    /// <summary>
    /// Pool of title entries under the table, reused across LoadTitleTips calls and grown only when
    /// more activities arrive than it holds.
    /// </summary>
    private List<EventListItemPrefab> textureList;


    private GameObject tips;

    public UITable table;

    public UIScrollBar bar;

    public UIScrollView barf;

    private float barValue;

    private bool isright, isleft;

    /// <summary>
    /// Activity count minus one, so 1/count is the scrollbar step between adjacent activities; five
    /// activities give a step of 0.25.
    /// </summary>
    private int count;

    private int currentCount;

    TweenScale tween;

    /// <summary>
    /// 打开成长礼包面板
    /// </summary>
    #region Method
    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(this.panelName, "giftpack");
        db = io.dbManager;
        textureList = new List<EventListItemPrefab>();
        tips = Resources.Load("Prefabs/Event_EventListItemPrefab") as GameObject;
        tween = gameObject.GetComponent<TweenScale>();
    }

    public override void InitUIData()
    {
        tween.PlayForward();
        // This subscription is removed in DestroyUIData; opening without a matching close would
        // add the handler twice and handle each reply twice.
        io.networkManager.OnReceiveMessage += ReceiveMeesage;

        db.CheckDataRefresh(RefreshDataType.gpaAward);

        InitGiftList();

        LoadTitleTips();
    }

    public override void DestroyUIData()
    {
        tween.ResetToBeginning();
        io.networkManager.OnReceiveMessage -= ReceiveMeesage;
    }

    /// <summary>
    /// 关闭成长礼包面板
    /// </summary>
    public void ColsePanel()
    {
        io.panelManager.HidePanel(panelName);
    }

    void InitGiftList()
    {
        // Sorts the data layer's list in place, then wraps each entry in a GpaInfo for the
        // populator.
        db.GpaAwardListReply.gpa_infos.Sort(Utils.CompareGpaByStateAndId);
        List<IDataHolder> data = new List<IDataHolder>();
        foreach (var info in db.GpaAwardListReply.gpa_infos)
        {
            data.Add(new GpaInfo
            {
                info = info
            });
        }
        populator.Populate(data);
    }

    void GetDailyActivity()
    {
        daily_activity_list_request request = new daily_activity_list_request();
        // The request goes out under the gpaawardlist package, and its reply reaches
        // ReceiveMeesage, which repopulates the grid.
        io.networkManager.Send(Package.gpaawardlist, io.protoManager.Serialize(request));
    }

    void ShowAward()
    {
        // Builds one tip per award. An id that matches several of the goods, equipment and hero
        // tables gets a name from each, and a hero match also asks for the fellow backup list to
        // be refreshed.
        foreach (pb_award_show_goods good in db.GetGpaAwardReply.awards)
        {
            string Award = string.Empty;
            if (db.GetGoods(good.goods_tid) != null)
            {
                Award += "[00ff00]" + db.GetGoods(good.goods_tid).name + "*[-]";
            }
            if (db.GetEquipment(good.goods_tid) != null)
            {
                Award += "[00ff00]" + db.GetEquipment(good.goods_tid).name + "*[-]";
            }
            if (db.GetFellowInfo(good.goods_tid) != null)
            {
                Award += Colour.GetColor(db.GetFellowInfo(good.goods_tid).color) + db.GetCommonGoodsName(1000) + ":" + db.GetFellowInfo(good.goods_tid).name + "[-]×";
                GetHeroList();
            }
            Award += "[00ff00]" + good.goods_num + "   [-]";
            io.Tips(Award);
        }
    }

    //刷新武将备用列表
    public void GetHeroList()
    {
        io.networkManager.Send(Package.fellowBackupList, null);
    }

    void ReceiveMeesage(Package packageid)
    {
        if (packageid == Package.gpaawardlist)
        {
            InitGiftList();
        }
        if (packageid == Package.getgpaaward)
        {
            if (db.GetGpaAwardReply.result == 1)
            {
                GetDailyActivity();
                InitGiftList();
                ShowAward();
            }
        }
        if (packageid == Package.gpaawardnotify)
        {
            GetDailyActivity();
        }
        if (packageid == Package.getActivityList)
        {
            LoadTitleTips();
        }
    }

    public void LoadTitleTips()
    {
        currentCount = 0;
        count = db.GameActivityListReply.activities.Count - 1;
        foreach (var info in db.GameActivityListReply.activities)
        {
            AddTips(info);
        }
        Invoke("TableReposition", 0 * Time.deltaTime);
    }

    void TableReposition()
    {
        table.Reposition();
        barf.ResetPosition();
    }

    void AddTips(pb_activity_info info)
    {
        // currentCount indexes the pool; a new entry is added only when currentCount reaches the
        // pool size, so earlier entries are reused.
        if (currentCount >= textureList.Count)
        {
            EventListItemPrefab newChild = NGUITools.AddChild(table.gameObject, tips).GetComponent<EventListItemPrefab>();
            textureList.Add(newChild);
        }

        textureList[currentCount].InitItemData(info);
        bg.SetActive(true);
        currentCount++;
    }

    //左移动
    public void ClickLeft()
    {
        // Ignored at the end of travel or while a slide is running, so slides never overlap.
        if (bar.value <= 0 || isleft || isright)
        {
            return;
        }
        barValue = bar.value;
        isleft = true;
    }

    //右移动
    public void ClickRight()
    {
        if (bar.value >= 1 || isleft || isright)
        {
            return;
        }
        barValue = bar.value;
        isright = true;
    }

    private void Update()
    {
        // At this rate the bar moves the full 0 to 1 in 1.5 seconds; at 60 frames per second that
        // is about 0.011 per frame.
        float unit = Time.deltaTime / 1.5f;
        if (isright)
        {
            // Steps by unit until the remainder to the target is smaller, then adds exactly the
            // remainder. For example, starting from 0.25 with a step of 0.25, the bar climbs to
            // 0.5 and stops there, or stops at 1.
            if ((barValue + (1f / count)) - bar.value < unit)
            {
                bar.value += (barValue + (1f / count)) - bar.value;
            }
            else
            {
                bar.value += unit;
            }

            if (bar.value >= barValue + (1f / count) - 0.0001 || bar.value >= 1)
            {
                isright = false;
            }
        }
        if (isleft)
        {
            // Mirror of the right slide: the remainder is the step minus the distance already
            // travelled below barValue.
            if ((1f / count) - (barValue - bar.value) < unit)
            {
                bar.value -= (1f / count) - (barValue - bar.value);
            }
            else
            {
                bar.value -= unit;
            }

            if (bar.value <= barValue - (1f / count) + 0.0001 || bar.value <= 0)
            {
                isleft = false;
            }
        }

    }


    public void HelpButtonCallBack()
    {
        DBManager db = io.dbManager;
        OpinionandHelpPanelParam param = new OpinionandHelpPanelParam();
        param.HelpId = db.GetText(50021);//提示
        param.title = db.GetText(13094);//许愿
        io.panelManager.ShowPanel("OpinionandHelpPanel", param);
    }
    #endregion
}
