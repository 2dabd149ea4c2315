/*
 * Drives the panel that moves the top attribute of one item onto a chosen target item. InitUIData
 * takes the source item from Param and the target from db.ArtifactInheritanceEquipmentTarget, then
 * draws both. ButtonChooseCallBack opens EquipmentChoosepanel with the source, and FlushData
 * re-reads the target and redraws when that panel closes. ArtifactInheritan checks the coin cost
 * and sends a transfer request, and a successful reply hides the panel. DestroyUIData clears the
 * shared target fields so each opening starts without a target.
 */
using Component.Event;
using Event;
using UI;
using UnityEngine;
using GameCenter;

/// <summary>
/// Carries the source item to EquipmentChoosepanel.
/// </summary>
public class ParamArtifactInheritance
{
    public proto.com_pb_goods_info info;
}

public class EquipmentArtifactInheritancePanel : BasePanel
{
    #region UIParamete
    public UISprite EquColorBack;
    public UISprite EquIcon;
    public UILabel EquLv;
    public UILabel EquStren;
    public GameObject eff;
    public GameObject eff2;
    public GameObject eff3;
    /// <summary>
    /// Overwritten with io.dbManager on every show.
    /// </summary>
    public DBManager db;
    public UITable table;
    public UISprite[] gemGroove;
    public UITable gemTable;
    public UILabel ArtifactInheritanceAtt;
    public UILabel Gold;
    public UISprite TargetIcon;
    public UISprite TargetBackColor;
    public UILabel TargetLv;
    public UILabel TargetStre;
    public UISprite[] TargetgemGroove;
    public UITable TargetgemTable;
    #endregion
    /// <summary>
    /// Source item. Its first top attribute sets the shown attribute and the cost.
    /// </summary>
    public proto.com_pb_goods_info info;

    /// <summary>
    /// Chosen target, or null when none has been picked. It is taken from the shared DBManager
    /// field.
    /// </summary>
    public proto.com_pb_goods_info target;

    private string artifactInheritanceAttr;

    private string needCoin;
    private TweenScale tween;

    public EquipmentArtifactInheritancePanel()   
    { }

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        io.panelManager.SetPanelMutexType(this.panelName, "equipmen");
        artifactInheritanceAttr = ArtifactInheritanceAtt.text;
        needCoin = Gold.text;
        tween = gameObject.GetComponent<TweenScale>();
    }

    public override void InitUIData()
    {
        tween.PlayForward();
        // Both handlers are added on each show and removed in DestroyUIData, so FlushData and
        // ReceiveMeesage only run while the panel is open.
        io.panelManager.OnClosePanel += FlushData;
        io.networkManager.OnReceiveMessage += ReceiveMeesage;
        db = io.dbManager;
        // Reset first so a target from an earlier opening is not drawn when the shared field is
        // null.
        target = null;
        if (Param is proto.com_pb_goods_info)
        {
            info = (proto.com_pb_goods_info) Param;
        }
        if (db.ArtifactInheritanceEquipmentTarget != null)
        {
            target = db.ArtifactInheritanceEquipmentTarget;
        }
        UpdateEquipmentEquipmentArtifactInheritance();
    }

    public override void DestroyUIData()
    {
        ClearCacheData();
        io.panelManager.OnClosePanel -= FlushData;
        io.networkManager.OnReceiveMessage -= ReceiveMeesage;
        tween.ResetToBeginning();
    }
    public  void ColsePanel()
    {
        io.panelManager.HidePanel(panelName);
    }


    /// <summary>
    /// Draws the source item, then the target or an empty placeholder, then the attribute and the
    /// cost. It reads top_attrs[0] without a check, so the source needs at least one top attribute.
    /// One attribute of artifact type 1 lights eff, one of any other type lights eff2, and two
    /// light eff3.
    /// </summary>
    public void UpdateEquipmentEquipmentArtifactInheritance()
    {
        eff.SetActive(false);
        eff2.SetActive(false);
        eff3.SetActive(false);
        EquColorBack.spriteName = "color" + info.color;
        EquIcon.spriteName = db.GetEquipment(info.tid).icon;
        EquLv.text = "Lv" + db.GetEquipment(info.tid).level.ToString();
        if (info.stren > 0)
        {
            EquStren.text ="+" + info.stren.ToString();
        }
        else
        {
            EquStren.text = string.Empty;
        }
        if (info.top_attrs.Count == 1)
        {
            if (db.GetArtifact(info.top_attrs[0].top_attr_id).type == 1)
            {
                eff.SetActive(true);
            }
            else
            {
                eff2.SetActive(true);
            }
        }
        if (info.top_attrs.Count == 2)
        {
            eff3.SetActive(true);
        }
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
            // Stone holes are 1-based. The stone's sprite replaces the empty socket at hole - 1.
            gemGroove[info.stones[i].hole - 1].spriteName = io.dbManager.GetStoneIcon(bs.subtype);
        }
        gemTable.Reposition();

        if (target!=null)
        {
            TargetBackColor.spriteName = "color" + target.color.ToString();
            TargetIcon.spriteName = db.GetEquipment(target.tid).icon;
            TargetLv.text = "Lv" + db.GetEquipment(target.tid).level.ToString();
            if (target.stren > 0)
            {
                TargetStre.text = target.stren.ToString();
            }
            else
            {
                TargetStre.text = string.Empty;
            }

            for (int i = 0; i < TargetgemGroove.Length; i++)
            {
                if (target.holes > i)
                {
                    TargetgemGroove[i].spriteName = "icon_28";
                    TargetgemGroove[i].gameObject.SetActive(true);
                }
                else
                {
                    TargetgemGroove[i].gameObject.SetActive(false);
                }
            }

            for (int i = 0; i < target.stones.Count; i++)
            {
                BaseStone bs = io.dbManager.GetStone(target.stones[i].stone_tid);
                TargetgemGroove[target.stones[i].hole - 1].spriteName = io.dbManager.GetStoneIcon(bs.subtype);
            }
            TargetgemTable.Reposition();
            TargetgemTable.gameObject.SetActive(true);
        }
        else
        {
            // Without a target, the slot shows the color1 background and the sockets table is
            // hidden.
            TargetBackColor.spriteName = "color1";
            TargetIcon.spriteName = string.Empty;
            TargetLv.text = string.Empty;
            TargetgemTable.gameObject.SetActive(false);
            TargetStre.text = string.Empty;
        }

        // Types 53, 68 and 69 show attr_value × level as a flat value. Others show it in tenths of
        // a percent, e.g. 30 at level 5 gives 15, shown as +15%.
        if (db.GetArtifact(info.top_attrs[0].top_attr_id).attr_type == 53 || db.GetArtifact(info.top_attrs[0].top_attr_id).attr_type == 68 || db.GetArtifact(info.top_attrs[0].top_attr_id).attr_type == 69)
        {
            ArtifactInheritanceAtt.text = string.Concat(db.GetAttributeName(db.GetArtifact(info.top_attrs[0].top_attr_id).attr_type), '+', db.GetArtifact(info.top_attrs[0].top_attr_id).attr_value * info.top_attrs[0].top_attr_level);
        }
        else
        {
            ArtifactInheritanceAtt.text = db.GetAttributeName(db.GetArtifact(info.top_attrs[0].top_attr_id).attr_type) + "+" + (db.GetArtifact(info.top_attrs[0].top_attr_id).attr_value * info.top_attrs[0].top_attr_level * 1.0f / 10) + "%";
        }
        // The format string is two localized texts joined together. The cost is
        // inherit_costList[1] at the first attribute's level.
        Gold.text = string.Format(db.GetText(177) +db.GetText(200054), db.GetArtifactLevel(info.top_attrs[0].top_attr_level).inherit_costList[1].ToString(), db.PlayerInfo.coin.ToString());
    }

    public void ButtonChooseCallBack()
    {
        ParamArtifactInheritance param = new ParamArtifactInheritance();
        param.info = info;
        io.panelManager.ShowPanel("EquipmentChoosepanel", param);
    }

    public void ArtifactInheritan()
    {
        // The coin check runs before the target check, so the cost is tested even when no target
        // is chosen. A true result stops the send.
        if (io.protoManager.ConvertCoinPanel(db.GetArtifactLevel(info.top_attrs[0].top_attr_level).inherit_costList[1],string.Empty))
        {
            return;
        }      
        if (target != null)
        {
            proto.top_attr_trans_request attribute = new proto.top_attr_trans_request();
            // new_equip_id is the target receiving the attribute, and old_equip_id is the source.
            attribute.new_equip_id = target.id;
            attribute.old_equip_id = info.id;
            io.networkManager.Send(Package.topAttributeSwap, io.protoManager.Serialize(attribute));
            io.TalkingData.ArtifactExchange(db.PlayerInfo.level, db.GetArtifactLevel(info.top_attrs[0].top_attr_level).inherit_costList[1], db.Account.loginServerid); 

        }
        else
        {
            // When no target is chosen, a tip is shown instead.
            io.Tips(db.GetText(10028));
        }
    }

    void ReceiveMeesage(Package packgeid)
    {
        // Only a swap reply with result 1 closes the panel and shows a success tip.
        if (packgeid == Package.topAttributeSwap && db.TopAttributeSwapReply.result == 1)
        {
            io.panelManager.HidePanel(panelName);
            io.Tips(db.GetText(10027));
        }
    }

    void FlushData(string name)
    {
        // Repeats the source and target reading from InitUIData so the panel reflects the choice
        // made in EquipmentChoosepanel.
        if (name == "EquipmentChoosepanel")
        {
            {
                 db = io.dbManager;
                 target = null;
                 if (Param is proto.com_pb_goods_info)
                 {
                     info = (proto.com_pb_goods_info)Param;
                 }
                 if (db.ArtifactInheritanceEquipmentTarget !=  null)
                 {
                     target = db.ArtifactInheritanceEquipmentTarget;
                 }
                 UpdateEquipmentEquipmentArtifactInheritance();            
            } 
        }
    }

    private void ClearCacheData()
    {
        // Both shared fields are nulled so a later opening does not pick up this choice.
        db.ArtifactInheritanceEquipmentTarget = null;
        db.ArtifactInheritanceEquipment = null;
    }

    public void HelpButtonCallBack()
    {
        OpinionandHelpPanelParam param = new OpinionandHelpPanelParam();
        param.HelpId = db.GetText(50001);
        param.title = db.GetText(13094);
        io.panelManager.ShowPanel("OpinionandHelpPanel", param);
    }

}
