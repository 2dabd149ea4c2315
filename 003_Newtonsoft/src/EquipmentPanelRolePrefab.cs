using UnityEngine;
using proto;

public class OtherPlayerInfo
{
	public com_pb_goods_info gooddInfo;
	public com_pb_player_info playerInfo;
}

/// <summary>
/// Data for one slot view: the goods (null for an empty slot), whose gear it is, and the fellow id
/// (0 for the player).
/// </summary>
public class EquipmentInfoParam
{
	public com_pb_goods_info goodInfo;
	public EquipmentParamType type;
	public int id=0;
	public com_pb_player_info playerInfo;
}

/// <summary>
/// Opens the choose panel. id is the fellow id (0 for the player); equip_id is looked up with
/// db.GetGoodsInfo.
/// </summary>
public class EquipmentPanelRolePrefabParam
{
  public string location=null;
  public int id = 0;
  public int equip_id = 0;
}

/// <summary>
/// Slot on the player's own sheet, the twin of EquipmentOrtherPanelRolePrefab. The GameObject's
/// name is the subtype string this slot shows; New marks a wearable item in the bag.
/// </summary>
public class EquipmentPanelRolePrefab : MonoBehaviour
{
	public UISprite Icon;
	public UILabel Stre;
	public UILabel Lv;
	public UISprite Eff;
	public UISprite Backcolor;
	public UISprite New;
	public com_pb_goods_info info=null;

	public void UpdateEquipmentPanelRolePrefab(EquipmentInfoParam param)
	{
		DBManager db = io.dbManager;
		info = param.goodInfo;
		// EquipmentPanel.InitEquipment switches the marker on again where it is due.
		New.gameObject.SetActive(false);
		Eff.gameObject.SetActive(false);
		if(info==null)
		{
			Icon.spriteName = "image000";
			Stre.text = string.Empty;
			Backcolor.spriteName = "color1";
			Lv.text = string.Empty;
			return;
		}
		Icon.spriteName = db.GetEquipment(info.tid).icon;
		Stre.text = info.stren>0 ? info.stren.ToString() : string.Empty;
		Lv.text = "Lv" + db.GetEquipment(info.tid).level;
		Backcolor.spriteName = "color" + info.color;
		Eff.gameObject.SetActive(info.top_attrs.Count>0);
	}

	/// <summary>
	/// A worn item opens its details (unequip, change); an empty slot opens the chooser of items
	/// for the slot's subtype.
	/// </summary>
	public void ButtonCallBack()
	{
		EquipmentPanelRolePrefabParam param = new EquipmentPanelRolePrefabParam();
		if(info==null)
		{
			param.location = this.gameObject.name;
			io.panelManager.ShowPanel("EquipmentChooseFromRolePanel", param);
		}
		else
		{
			param.equip_id = info.id;
			io.panelManager.ShowPanel("BackPackEquipmentDetails", param);
		}
	}
}
