/*
 * Grid item for one special-build entry. DoSetData receives the populator's SpecialEquipment, and
 * InitatfInfo fills the icon, name, level, slot, base attribute and one or two top attributes from
 * the equipment and artifact tables. Its button builds a confirmation dialog listing the build
 * cost from the special make settings; confirming sends equip_special_make_request and reports the
 * costs to analytics. Both paths look up the settings by the entry's type and the goods subtype
 * parsed to an integer.
 */
using UnityEngine;
using proto;

public class SmeltingSpecialBuildPrefab : NGUIPopulatorBaseItem  
{
    public UISprite    iocn;
    public UISprite    backcolor;
    public GameObject  eff1;
    public GameObject  eff2;
    public GameObject  eff3;
    public UILabel     pos;
    public UILabel     nameLabel;
    public UILabel     levelLabel;
    public UILabel     att;
    public UILabel     topatt1;
    public UILabel     topatt2;

    public UITable     table;

    DBManager          db;
    pb_special_make_list_one    info;
    SpecialEquipment    speEqu;
    protected override void DoSetData(IDataHolder data)
    {
        // Any other data type leaves the item unchanged.
        speEqu = data as SpecialEquipment;
        if (speEqu != null)
        {
            InitatfInfo(speEqu.one);
        }    
    }
    public void InitatfInfo(pb_special_make_list_one equip)
    {
        // All effects are hidden first. Type 1 then shows eff2 and type 2 shows eff3, while this
        // code never shows eff1.
        eff1.SetActive(false);
        eff2.SetActive(false);
        eff3.SetActive(false);
        if (equip != null)
        {
            db = io.dbManager;
            info = equip; 
            Equipment equipment = db.GetEquipment(info.goods_type_id);
            iocn.spriteName = equipment.icon;
            backcolor.spriteName = "color5";
            levelLabel.text = "Lv " + equipment.level;

            // Attribute types 53, 68 and 69 show the raw value. Other types are stored in tenths
            // and shown as a percentage, e.g. 125 becomes "12.5%".
            if (db.GetArtifact(info.top_attr1_id).attr_type == 53 || db.GetArtifact(info.top_attr1_id).attr_type == 68 || db.GetArtifact(info.top_attr1_id).attr_type == 69)
            {
                topatt1.text = db.GetAttributeName(db.GetArtifact(info.top_attr1_id).attr_type) + "+" + db.GetArtifact(info.top_attr1_id).attr_value.ToString();
            }
            else
            {
                topatt1.text = db.GetAttributeName(db.GetArtifact(info.top_attr1_id).attr_type) + "+" + (db.GetArtifact(info.top_attr1_id).attr_value * 1.0f / 10.0f).ToString() + "%";
            }
            
            // Only type 2 fills the second line; every other type leaves it empty.
            topatt2.text = string.Empty;
            if(info.type == 1)
            {
                eff2.SetActive(true);
            }
            if(info.type == 2)
            {
                eff3.SetActive(true);
                if (db.GetArtifact(info.top_attr2_id).attr_type == 53 || db.GetArtifact(info.top_attr2_id).attr_type == 68 || db.GetArtifact(info.top_attr2_id).attr_type == 69)
                {
                    topatt2.text = db.GetAttributeName(db.GetArtifact(info.top_attr2_id).attr_type) + "+" + db.GetArtifact(info.top_attr2_id).attr_value.ToString();
                }
                else
                {
                    topatt2.text = db.GetAttributeName(db.GetArtifact(info.top_attr2_id).attr_type) + "+" + (db.GetArtifact(info.top_attr2_id).attr_value * 1.0f / 10.0f).ToString() + "%";
                }
            }

            int equPos = 0;
            Utils.StringToInt(equipment.subtype, out equPos);
            pos.text = db.GetText(equPos);

            nameLabel.text = equipment.name;

            // Subtype "18" shows a range from attr1_value to attr2_value, e.g. values 100 and 150
            // give the attribute name, a space and "100-150". Other subtypes put the value right
            // after the name with no space. attr1_type must parse as an integer, or int.Parse
            // throws.
            if (db.GetEquipment(info.goods_type_id).subtype == "18")
            {
                string attuser = db.GetAttributeName(int.Parse(db.GetEquipment(info.goods_type_id).attr1_type));
                string lower = db.GetEquipment(info.goods_type_id).attr1_value.ToString();
                string high = db.GetEquipment(info.goods_type_id).attr2_value.ToString();
                att.text = attuser + " " + lower + "-" + high;
            }
            else
            {
                att.text = db.GetAttributeName(int.Parse(db.GetEquipment(info.goods_type_id).attr1_type)) + db.GetEquipment(info.goods_type_id).attr1_value.ToString();
            }
        }
    }

    void OnDestroy()
    {

    }

    public void ButtonCallBack()
    {
        OkCancelParameters par = new OkCancelParameters();
        int num;

        // Goods is looked up with the same id that InitatfInfo passes to GetEquipment, and its
        // subtype selects the settings row.
        Goods good = db.GetGoods(info.goods_type_id);
        Utils.StringToInt(good.subtype, out num);

        BaseSpecialMakeSetting   makeSetting = db.GetSpecialMakeSettingInfo(info.type, num);

        // Branches on cost1_type and cost2_value. If both are set, two costs are listed, joined by
        // text 11143; if only one is set, that one is listed; if neither holds, the content is
        // left unset.
        if (makeSetting.cost1_type != 0 && makeSetting.cost2_value != 0)
        {
            par.content = string.Format(db.GetText(11042), db.GetGoods(makeSetting.cost1_type).name + " " + makeSetting.cost1_value + db.GetText(11143) + db.GetGoods(makeSetting.cost2_type).name + " " + makeSetting.cost2_value);
        }
        else if (makeSetting.cost1_type != 0 && makeSetting.cost2_value == 0)
        {
            par.content = string.Format(db.GetText(11042), db.GetGoods(makeSetting.cost1_type).name + " " + makeSetting.cost1_value);
        }
        else if (makeSetting.cost1_type == 0 && makeSetting.cost2_value != 0)
        {
            par.content = string.Format(db.GetText(11042), db.GetGoods(makeSetting.cost2_type).name + " " + makeSetting.cost2_value);
        }

        par.title    = db.GetText(11044);

        par.callBack += GetMakeAtfEquipment;

        io.panelManager.ShowPanel("OkCancelDialog", par);
    }

    public void GetMakeAtfEquipment(bool re)
    {
        if (re)
        {
            equip_special_make_request par = new equip_special_make_request();
            par.type = info.type;
            par.goods_type_id = info.goods_type_id;

            Goods good = db.GetGoods(info.goods_type_id);
            int num;
            Utils.StringToInt(good.subtype, out num);
            // Looked up again only to report the two cost values to analytics after sending.
            BaseSpecialMakeSetting makeSetting = db.GetSpecialMakeSettingInfo(par.type, num);

            io.networkManager.Send(Package.makeEquipSpecial, io.protoManager.Serialize(par));

            io.TalkingData.ArtifactForge(db.PlayerInfo.level, makeSetting.cost1_value, makeSetting.cost2_value, db.Account.loginServerid);
        }
        else { }
    }
    void make() { }

}
