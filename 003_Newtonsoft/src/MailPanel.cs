/*
 * Shows the player's mail in three tabs (other, arena, system) as a reused pool of MailInfo rows.
 * Opening the panel subscribes to network replies, asks dbManager to refresh the mail list and,
 * 0.1 s later, draws the other tab. Row actions and the bulk buttons send requests, and their
 * replies lead to a new mailList request. Each successful mailList reply redraws whichever tab
 * mailType names, so mailType is the state that keeps redraws on the tab the player chose.
 */
using proto;
using UnityEngine;
using System.Collections.Generic;

public class MailPanel : BasePanel
{
    /// <summary>
    /// Current tab: ClickPage sets it and MailListBack redraws from it, so a list reply keeps the
    /// visible tab.
    /// </summary>
    private MailType mailType = MailType.other;

    public UILabel label;

    //游戏物体 item 实例化之后 可以放到Gird 下面
    private Object items;

    // UITable 每个子节点必须有一个 UI Panel来控制 scrollview bounds
    public UITable Gird;

    //实际拖拽组件
    public UIScrollView scrollView;

    public UIToggle toggle;

    /// <summary>
    /// Row pool, index-aligned with the current mail list; it only grows, and surplus rows are
    /// deactivated, not destroyed.
    /// </summary>
    private List<MailInfo> mailInfoList;
    private TweenScale tween;

    // Use this for initialization
    public override void AppInit(string panelName) {
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(this.panelName, "mail");
        items = io.LoadPrefab("Prefabs/Mail_mailItem");
        mailInfoList = new List<MailInfo>();
        tween = gameObject.GetComponent<TweenScale>();
    }

    public override void InitUIData() {
        tween.PlayForward();
        io.networkManager.OnReceiveMessage += RecevieMessage;
        io.dbManager.CheckDataRefresh(RefreshDataType.mailList);
        // Drawing is deferred by 0.1 s, and InvokeInit resets the tab to other on each open.
        Invoke("InvokeInit", 0.1f);

    }

    private void InvokeInit() {
        mailType = MailType.other;
        InitMailWindow(MailType.other);
    }

    public override void DestroyUIData() {
        tween.ResetToBeginning();
        io.networkManager.OnReceiveMessage -= RecevieMessage;
    }

    public void ColsePanel() {
        io.panelManager.HidePanel(panelName);
    }

    /// <summary>
    /// 刷新邮箱数据
    /// </summary>
    private void InitMailWindow(MailType type) {
        List<pb_mail_one> mailList = new List<pb_mail_one>();

        if (type == MailType.other) {
            mailList = io.dbManager.OtherMailList;
        }
        else if(type == MailType.arena){
            mailList = io.dbManager.ArenaMailList;
        }else{
           mailList = io.dbManager.SystemMailList; 
        }
         
        // AddItem runs first so that mailInfoList holds at least mailList.Count active rows before
        // the loop indexes it by i.
        AddItem(mailList.Count);

        for (int i = 0; i < mailList.Count; i++) {
            MailInfo.MailInfoData mailItem;
            mailItem = new MailInfo.MailInfoData();
            mailItem.id = mailList[i].id;
            mailItem.callback = ClickCallback;

            List<pb_mail_goods_one> goodsList = mailList[i].mail_goods;
            // With attachments, the row text is the mail content, a newline and two spaces, then,
            // per goods, a blue name, "*", a yellow count and a space; two goods give content +
            // "\n  " + "name1*3 name2*1 " with colour codes around each part.
            if (goodsList.Count > 0) {
                mailItem.haveGoods = true;
                string tex = string.Empty;
                foreach (pb_mail_goods_one item in goodsList) {
                    Goods info = io.dbManager.GetGoods(item.goods_tid);
                    tex = tex + Colour.blue + info.name + "*" + Colour.yellow + item.goods_num.ToString() + " ";
                }
                mailItem.content = mailList[i].content+"\n"+"  "+ tex;
            } else {
                mailItem.haveGoods = false;
                mailItem.content = mailList[i].content;
            }

            mailInfoList[i].SetData(mailItem);
        }

        // Rows are laid out first, then the scroll view is reset to its start.
        Gird.Reposition();
        scrollView.ResetPosition();
    }

    /// <summary>
    /// Grows the pool to count by instantiating rows under Gird at zero position and unit scale.
    /// When count is smaller, rows from index count upward are deactivated; a pool of 5 with count
    /// 3 hides rows 3 and 4. Rows below count are shown again.
    /// </summary>
    private void AddItem(int count) {
        int listcount = mailInfoList.Count;
        if (count > listcount) {
            for (int i = 0; i < count - listcount; i++) {
                GameObject item = Instantiate(items) as GameObject;
                item.transform.parent = Gird.transform;
                item.transform.localPosition = Vector3.zero;
                item.transform.localScale = Vector3.one;
                MailInfo mail = item.GetComponent<MailInfo>();
                mailInfoList.Add(mail);
            }
        } else if (count < listcount) {
            for (int i = mailInfoList.Count - 1; i > count - 1; i--) {
                mailInfoList[i].gameObject.SetActive(false);
            }
        }
        for (int i = 0; i < count; i++) {
            mailInfoList[i].gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Id 0 is ignored. isDelete true sends a delete request and false a claim-attachment request; the
    /// replies are handled in RecevieMessage.
    /// </summary>
    private void ClickCallback(int id, bool isDelete) {
        if (id == 0) {
            return;
        }
        if (isDelete) {
            mail_delete_request request = new mail_delete_request();
            request.id = id;
            io.networkManager.Send(Package.mailDelete, io.protoManager.Serialize(request));
        } else {
            mail_get_attachment_request request = new mail_get_attachment_request();
            request.id = id;
            io.networkManager.Send(Package.getAttachMent, io.protoManager.Serialize(request));
        }
    }

    /// <summary>
    /// Delete and claim replies must have result 1 before a list refresh is requested, while
    /// mailDeleteAll requests it unconditionally; a new-mail notice with result 1 goes through
    /// CheckDataRefresh rather than a direct request.
    /// </summary>
    private void RecevieMessage(Package type) {
        switch (type) {
            case Package.mailDelete:
                CheckBack();
                break;
            case Package.getAttachMent:
                ReceiveBack();
                break;
            case Package.mailList:
                MailListBack();
                break;
            case Package.mailHasNewNotice:
                if (io.dbManager.MailHasNewNotice.result == 1) {
                    io.dbManager.CheckDataRefresh(RefreshDataType.mailList);
                }
                break;
            case Package.mailGetAll:
                mailGetAll();
                break;
            case Package.mailDeleteAll:
                io.networkManager.Send(Package.mailList, null);
                break;
        }
    }

    private void CheckBack() {
        if (io.dbManager.MailDeleteReply.result == 1) {
            io.networkManager.Send(Package.mailList, null);
        }
    }

    /// <summary>
    /// On success, each received goods is shown through Utils.ShowGetGoods before the list is
    /// fetched again.
    /// </summary>
    private void ReceiveBack() {
        if (io.dbManager.MailGetAttackMent.result == 1) {
            foreach (pb_mail_goods_one good in io.dbManager.MailGetAttackMent.goods_list) {
                Utils.ShowGetGoods(good);
            }
            io.networkManager.Send(Package.mailList, null);
        }
    }

    private void MailListBack() {
        if (io.dbManager.MailListReply.result == 1) {
            InitMailWindow(mailType);
        }
    }

    /// <summary>
    /// 一件领取
    /// </summary>
    private void mailGetAll() {
        List<AwardIconData> actionList = new List<AwardIconData>();
        DBManager db = io.dbManager;
        // Each claimed goods becomes an AwardIconData with "x" plus the count and "color" plus the
        // goods colour, so count 5 and colour 3 give "x5" and "color3"; the list refresh is
        // requested before the result panel opens.
        if (db.MailGetAllAttachmentReply.result == 1) {
            foreach (pb_mail_goods_one good in db.MailGetAllAttachmentReply.goods_list) {
                Goods info = db.GetGoods(good.goods_tid);
                AwardIconData item = new AwardIconData();
                item.icon = info.icon;
                item.num = "x" + good.goods_num;
                item.color = "color" + info.color;
                item.namef = info.name;
                item.desc = info.desc;
                actionList.Add(item);
            }
            io.networkManager.Send(Package.mailList, null);
            io.panelManager.ShowPanel("GpaAwardResult", actionList);
        }
    }

    /// <summary>
    /// 切页
    /// </summary>
    /// <param name="name">明文</param>
    public void ClickPage(string name) {
        // Any name other than "other" or "arena" selects the system tab, and the redraw uses
        // cached dbManager lists without a network request.
        if (name == "other") {
            mailType = MailType.other;
        } else if (name == "arena") {
            mailType = MailType.arena;
        } else {
            mailType = MailType.system;
        }
        InitMailWindow(mailType);
    }

    public void ClickGetAllButton() {
        // The bulk buttons only send the request; the mailGetAll and mailDeleteAll replies are
        // handled in RecevieMessage.
        io.networkManager.Send(Package.mailGetAll, null);
    }

    public void ClickDeleteAllButton() {
        io.networkManager.Send(Package.mailDeleteAll, null);
    }
}
