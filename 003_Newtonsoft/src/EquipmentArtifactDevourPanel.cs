/*
 * Drives the panel where other equipment is fed into one kept item's top attributes. InitUIData
 * takes the kept item from a ParamsArtifactDevour, then draws it, rebuilds the feed request from
 * db.EquipmentDetailsList and totals the gold cost, in that order. That shared list is the
 * selection: AutoSelectEqu fills it from the bag, ButtonCallBack hands it to EquipmentChoosepanel,
 * and FlushData redraws when that panel closes. EquipmentArtifactDevour sends the request. On a
 * successful reply, ReceiveMeesage clears the selection, swaps in the updated item from the reply
 * and redraws.
 */
using System.Collections.Generic;
using Component.Event;
using Component.Event.EventArgs;
using Cross;
using DataCenter;
using Event;
using GameCenter;
using proto;
using UI;
using UnityEngine;
using EventType = GameCenter.EventType;

public class EquipmentArtifactDevourPanel : BasePanel
{
    #region UIParamete
    /// <summary>
    /// Slots for fed items. AutoSelectEqu and UpdateFeetList fill them by position up to index 5,
    /// so the list must hold at least six entries.
    /// </summary>
    public List<ChooseEquipmentPrefab> equlist;
    public GameObject AtrifactAtt1Gameobject;
    public UILabel AtrifactAtt1;
    public UILabel ArtifactLv1;
    public UILabel Exp1;
    public UISprite ExpBar1;
    public UISprite ExpPreBar1;
    public GameObject AtrifactAtt2Gameobject;
    public UILabel AtrifactAtt2;
    public UILabel ArtifactLv2;
    public UILabel Exp2;
    public UISprite ExpBar2;
    public UISprite ExpPreBar2;
    public UISprite Icon;
    public UILabel Lv;
    public UILabel Stre;
    public UISprite eff;
    public UILabel Gold;
    public UISprite eff2;
    public UISprite eff3;
    public UISprite colorBack;
    public UISprite[] gemGroove;
    public UITable gemTable;
    #endregion
    /// <summary>
    /// CountNeedGold sets this to the same total as num.
    /// </summary>
    private int goldcost;
    /// <summary>
    /// Total feed cost from the last CountNeedGold run. EquipmentArtifactDevour checks and reports
    /// this amount, and ClearCacheData resets it to zero.
    /// </summary>
    private int num;
    /// <summary>
    /// Built once in AppInit and reused across openings. Its feeded_list is cleared and refilled
    /// whenever the selection is rebuilt, so it mirrors the filled slots.
    /// </summary>
    private top_attr_feed_request topattrfeedrequest;
    /// <summary>
    /// The kept item whose top attributes receive the feed. It is replaced by the first new_info
    /// entry after a successful feed.
    /// </summary>
    private com_pb_goods_info info;
    private DBManager db;
    private TweenScale tween;

    public EquipmentArtifactDevourPanel()   
    { }

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(this.panelName, "equipmen");
        topattrfeedrequest = new top_attr_feed_request();
        // Subscribed once for the panel's lifetime and removed only in OnDestroy, so it still
        // fires while the panel is hidden. FlushData checks activeSelf for that reason.
        io.panelManager.OnClosePanel += FlushData;
        tween = gameObject.GetComponent<TweenScale>();
    }

    public override void InitUIData()
    {
        tween.PlayForward();
        // Added on every show and removed in DestroyUIData, so feed replies are only handled while
        // the panel is open.
        io.networkManager.OnReceiveMessage += ReceiveMeesage;
        db = io.dbManager;
        // With any other Param, info keeps the item from the previous opening.
        if (Param is ParamsArtifactDevour)
        {
            ParamsArtifactDevour arg = (ParamsArtifactDevour)Param;
            info = arg.info;
            pb_goods_use_one temp = new pb_goods_use_one();
            temp.id = arg.info.id;
            temp.num = 1;
            topattrfeedrequest.feeded_list.Add(temp);
            db.AquipmentDetails = arg.info;
        }        
        // Order matters: the item is drawn first, then UpdateFeetList rebuilds the slots and the
        // request from the current selection, then CountNeedGold prices that selection.
        InitEquipmentArtifactDevour();
        UpdateFeetList();
        CountNeedGold();
    }

    public override void DestroyUIData()
    {
        tween.ResetToBeginning();
        io.networkManager.OnReceiveMessage -= ReceiveMeesage;
        // Emptying the shared selection here means the next opening starts with no fed items.
        ClearCacheData();
    }

    public void OnDestroy()
    {
        io.panelManager.OnClosePanel -= FlushData;
    }
    public  void ColsePanel()
    {
        io.panelManager.HidePanel(panelName);
    }


    /// <summary>
    /// Returns without drawing when info is null. Otherwise it reads top_attrs[0] unconditionally,
    /// so the kept item needs at least one top attribute. One attribute of artifact type 1 lights
    /// eff2, one of any other type lights eff, and two light eff3.
    /// </summary>
    public void InitEquipmentArtifactDevour()
    {
        if (info !=  null)
        {
            eff.gameObject.SetActive(false);
            eff2.gameObject.SetActive(false);
            eff3.gameObject.SetActive(false);
            colorBack.spriteName = "color" + info.color;
            Icon.spriteName = db.GetEquipment(info.tid).icon;
            if (info.top_attrs.Count > 0)
            {
                if (info.top_attrs.Count == 1)
                {
                    if (db.GetArtifact(info.top_attrs[0].top_attr_id).type == 1)
                    {
                        eff2.gameObject.SetActive(true);
                    }
                    else
                    {
                        eff.gameObject.SetActive(true);
                    }
                }
                else
                {
                    eff3.gameObject.SetActive(true);
                }
            }

            if (info.stren > 0)
            {
                Stre.text = "+" + info.stren.ToString();
            }
            else
            {
                Stre.text = string.Empty;
            }

            // Every open socket first gets the empty sprite. The stone loop below then overwrites
            // by hole - 1, so stone holes are 1-based and must not exceed gemGroove.Length.
            for (int i = 0; i < gemGroove.Length; i++)
            {
                if (info.holes > i)
                {
                    gemGroove[i].spriteName = "icon_28";
                    gemGroove[i].gameObject.SetActive(true);
                }
                else
                {
                    gemGroove[i].gameObject.SetActive(false);
                }
            }

            for (int i = 0; i < info.stones.Count; i++)
            {
                BaseStone bs = io.dbManager.GetStone(info.stones[i].stone_tid);
                gemGroove[info.stones[i].hole - 1].spriteName = io.dbManager.GetStoneIcon(bs.subtype);
            }
            gemTable.Reposition();
            Lv.text = "Lv" + db.GetEquipment(info.tid).level.ToString();
            AtrifactAtt2Gameobject.SetActive(false);
            // Attribute types 53, 68 and 69 show attr_value × level as a flat number. Any other
            // type is shown as a percentage in tenths, e.g. value 25 at level 4 gives 25 × 4 / 10
            // = 10, shown as +10%.
            if (db.GetArtifact(info.top_attrs[0].top_attr_id).attr_type == 53 || db.GetArtifact(info.top_attrs[0].top_attr_id).attr_type == 68 || db.GetArtifact(info.top_attrs[0].top_attr_id).attr_type == 69)
            {
                AtrifactAtt1.text = string.Concat(db.GetAttributeName(db.GetArtifact(info.top_attrs[0].top_attr_id).attr_type), '+', db.GetArtifact(info.top_attrs[0].top_attr_id).attr_value * info.top_attrs[0].top_attr_level);
            }
            else
            {
                AtrifactAtt1.text = db.GetAttributeName(db.GetArtifact(info.top_attrs[0].top_attr_id).attr_type) + "+" + (db.GetArtifact(info.top_attrs[0].top_attr_id).attr_value * info.top_attrs[0].top_attr_level * 1.0f / 10) + "%";
            }
            ArtifactLv1.text = string.Format(db.GetText(170), info.top_attrs[0].top_attr_level.ToString());
            Exp1.text = string.Format(db.GetText(200043), info.top_attrs[0].top_attr_exp, db.GetArtifactLevel(info.top_attrs[0].top_attr_level).exp_need);
            // Fill is current exp over the exp_need of the current level, e.g. 30 of 120 gives
            // 0.25. Both are cast to float so the division is not truncated.
            ExpBar1.fillAmount = (float)info.top_attrs[0].top_attr_exp / (float)db.GetArtifactLevel(info.top_attrs[0].top_attr_level).exp_need;
            // The second attribute row stays hidden unless the item has exactly two top
            // attributes.
            if (info.top_attrs.Count == 2)
            {
                AtrifactAtt2Gameobject.SetActive(true);
                AtrifactAtt2.text = db.GetAttributeName(info.top_attrs[1].top_attr_id);
                if (db.GetArtifact(info.top_attrs[1].top_attr_id).attr_type == 53 || db.GetArtifact(info.top_attrs[1].top_attr_id).attr_type == 68 || db.GetArtifact(info.top_attrs[1].top_attr_id).attr_type == 69)
                {
                    AtrifactAtt2.text = string.Concat(db.GetAttributeName(db.GetArtifact(info.top_attrs[1].top_attr_id).attr_type), '+', db.GetArtifact(info.top_attrs[1].top_attr_id).attr_value * info.top_attrs[1].top_attr_level);
                }
                else
                {
                    AtrifactAtt2.text = db.GetAttributeName(db.GetArtifact(info.top_attrs[1].top_attr_id).attr_type) + "+" + (db.GetArtifact(info.top_attrs[1].top_attr_id).attr_value * info.top_attrs[1].top_attr_level * 1.0f / 10) + "%";
                }
                ArtifactLv2.text = string.Format(db.GetText(170), info.top_attrs[1].top_attr_level.ToString());
                Exp2.text = string.Format(db.GetText(200043), info.top_attrs[1].top_attr_exp, db.GetArtifactLevel(info.top_attrs[1].top_attr_level).exp_need);
                ExpBar2.fillAmount = (float)info.top_attrs[1].top_attr_exp / (float)db.GetArtifactLevel(info.top_attrs[1].top_attr_level).exp_need;
            }
        }
    }

    private void ReflushInfo()
    {
        // Takes the first entry of the stored feed reply as the kept item's new state.
        // ReceiveMeesage calls this only after a reply with result 1.
        info = db.TopAttributeFeedReply.new_info[0];
    }

    /// <summary>
    /// Replaces the selection with up to six bag items, in bag order, never the kept item itself.
    /// With one top attribute, a candidate must have one attribute of the same artifact type or
    /// have two attributes. With two, any item with a top attribute qualifies. The loop breaks at
    /// the first match after six picks. Slots, request and selection list are filled together, so
    /// all three stay in step.
    /// </summary>
    public void AutoSelectEqu()
    {
        db.EquipmentDetailsList.Clear();
        topattrfeedrequest.feeded_list.Clear();
        int type = db.GetArtifact(info.top_attrs[0].top_attr_id).type;
        int j = 0;
        foreach (com_pb_goods_info temp in db.EquipBag)
        {
            if (info.top_attrs.Count == 1)
            {
                if ((temp.top_attrs.Count == 1 && temp.id != info.id && db.GetArtifact(temp.top_attrs[0].top_attr_id).type == type) || (temp.top_attrs.Count == 2 && temp.id != info.id))
                {
                    pb_goods_use_one goodsToUse = new pb_goods_use_one();
                    goodsToUse.id = temp.id;
                    goodsToUse.num = 1;
                    if (j < 6)
                    {
                        topattrfeedrequest.feeded_list.Add(goodsToUse);
                        equlist[j].InitEquipmentInfo(temp);
                        equlist[j].callback = RefreshItems;
                        db.EquipmentDetailsList.Add(temp);
                        j++;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            if (info.top_attrs.Count == 2)
            {
                if (temp.top_attrs.Count > 0 && temp.id != info.id)
                {
                    pb_goods_use_one goodsToUse = new pb_goods_use_one();
                    goodsToUse.id = temp.id;
                    goodsToUse.num = 1;
                    if (j < 6)
                    {
                        topattrfeedrequest.feeded_list.Add(goodsToUse);
                        equlist[j].InitEquipmentInfo(temp);
                        equlist[j].callback = RefreshItems;
                        db.EquipmentDetailsList.Add(temp);
                        j++;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            // Runs once per bag item, so the gold label ends up showing the total for the final
            // selection.
            CountNeedGold();
        }
        UpdatePreExpBar();
    }

    /// <summary>
    /// Previews each selected item as one point of exp. With current exp 30, three items selected
    /// and a need of 120, the label shows 33/120 and the preview fill is 0.275. The [-] closes the
    /// NGUI colour tag opened by Colour.green. With nothing selected, only the preview fills are
    /// zeroed and the exp labels keep their current text.
    /// </summary>
    private void UpdatePreExpBar()
    {
        if (db.EquipmentDetailsList.Count == 0)
        {
            ExpPreBar1.fillAmount = 0;
            ExpPreBar2.fillAmount = 0;
        }
        else
        {
            string nowexp = Colour.green + (info.top_attrs[0].top_attr_exp + db.EquipmentDetailsList.Count) + "[-]";
            string exp = db.GetText(255) + ":" + nowexp + "/" + db.GetArtifactLevel(info.top_attrs[0].top_attr_level).exp_need;
            Exp1.text = exp;
            ExpPreBar1.fillAmount = (float)(info.top_attrs[0].top_attr_exp + db.EquipmentDetailsList.Count) / (float)db.GetArtifactLevel(info.top_attrs[0].top_attr_level).exp_need;
            if (info.top_attrs.Count == 2)
            {
                string nowexp1 = Colour.green + (info.top_attrs[1].top_attr_exp + db.EquipmentDetailsList.Count) + "[-]";
                string exp1 = db.GetText(255) + ":" + nowexp1 + "/" + db.GetArtifactLevel(info.top_attrs[1].top_attr_level).exp_need;
                Exp2.text = exp1;
                ExpPreBar2.fillAmount = (float)(info.top_attrs[1].top_attr_exp + db.EquipmentDetailsList.Count) / (float)db.GetArtifactLevel(info.top_attrs[1].top_attr_level).exp_need;
            }
        }
      }

    /// <summary>
    /// Resets every slot, then refills the slots and the request from db.EquipmentDetailsList by
    /// position. Entries past the sixth are neither shown nor added to the request.
    /// </summary>
    public void UpdateFeetList()
    {
        topattrfeedrequest.feeded_list.Clear();

        foreach (var item in equlist)
        {
            item.RestoreDefault();
        }
        for (int i = 0; i < db.EquipmentDetailsList.Count; i++)
        {
            if (i < 6)
            {
                equlist[i].InitEquipmentInfo(db.EquipmentDetailsList[i]);
                equlist[i].callback = RefreshItems;
                pb_goods_use_one goodsToUse = new pb_goods_use_one();
                goodsToUse.id = db.EquipmentDetailsList[i].id;
                goodsToUse.num = 1;
                topattrfeedrequest.feeded_list.Add(goodsToUse);
            }
        }
        UpdatePreExpBar();
    }

    /// <summary>
    /// Reads top_attrs[0] of every selected item, so each must have at least one top attribute. The
    /// label combines text 172 with the total and the player's coin.
    /// </summary>
    public void CountNeedGold()
    {
        goldcost = 0;
        num = 0;
        foreach (com_pb_goods_info temp in db.EquipmentDetailsList)
        {
            // Each fed item costs feed_costList[1] at each of its top attributes' levels,
            // e.g. costs 100 and 100 with one double item total 300.
            num += db.GetArtifactLevel(temp.top_attrs[0].top_attr_level).feed_costList[1];
            if (temp.top_attrs.Count == 2)
            {
                num += db.GetArtifactLevel(temp.top_attrs[1].top_attr_level).feed_costList[1];
            }
        }
        goldcost = num;
        Gold.text = string.Format(db.GetText(172), num.ToString(), db.PlayerInfo.coin.ToString());
    }


    public void EquipmentArtifactDevour()
    {
        // When ConvertCoinPanel returns true for this cost, nothing is sent.
        if (io.protoManager.ConvertCoinPanel(num,string.Empty))
        {
            return;
        }

        if (topattrfeedrequest.feeded_list.Count > 0)
        {

            // The request names the kept item alongside the fed items. The reply is handled in
            // ReceiveMeesage.
            topattrfeedrequest.keep_equip_id = info.id;
            io.networkManager.Send(Package.topAttributeFeed, io.protoManager.Serialize(topattrfeedrequest));
            io.TalkingData.ArtifactFeed(db.PlayerInfo.level, num, db.Account.loginServerid);
        }
        else
        {
            // With nothing selected, a tip is shown instead of sending.
            io.Tips(db.GetText(10025));
        }
    }

    public void ClearCacheData()
    {
        db.EquipmentDetailsList.Clear();
        num = 0;
    }


    public void ButtonCallBack()
    {
        // feedlist is the same list object as db.EquipmentDetailsList, so changes made through it
        // show up here. FlushData redraws when EquipmentChoosepanel closes.
        ParamsArtifactDevour param = new ParamsArtifactDevour();
        param.info = info;
        param.feedlist = db.EquipmentDetailsList;
        io.panelManager.ShowPanel("EquipmentChoosepanel", param);
    }

    public void ReceiveMeesage(Package packageid)
    {
        // Reacts only to a feed reply with result 1. The selection is cleared and the slots and
        // request emptied before ReflushInfo swaps in the new item, which
        // InitEquipmentArtifactDevour then draws.
        if (packageid == Package.topAttributeFeed && db.TopAttributeFeedReply.result == 1)
        {
            ClearCacheData();
            UpdateFeetList();
            ReflushInfo();
            InitEquipmentArtifactDevour();
            io.Tips(db.GetText(10026));
        }
    }

    private void FlushData(string name)
    {
        // The activeSelf check stops a redraw while this panel is hidden, since the handler stays
        // subscribed then.
        if (name == "EquipmentChoosepanel" && gameObject.activeSelf)
        {
            InitEquipmentArtifactDevour();
            UpdateFeetList();
            CountNeedGold();
        }
    }

    public void HelpButtonCallBack()
    {
        OpinionandHelpPanelParam param = new OpinionandHelpPanelParam();
        param.HelpId = db.GetText(50000);
        param.title = db.GetText(13094);
        io.panelManager.ShowPanel("OpinionandHelpPanel", param);
    }

    #region 按钮回调
    /// <summary>
    /// Given to each filled slot as its callback. It rebuilds the request and the cost from the
    /// shared selection.
    /// </summary>
    private void RefreshItems()
    {
        UpdateFeetList();
        CountNeedGold();
    } 
    #endregion
}
