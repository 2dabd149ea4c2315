/*
 * Fills one equipment slot on another player's sheet from PlayerOtherInfoReply. Items are matched
 * to the slot by comparing the GameObject's name with the item subtype string.
 * UpdateEquipmentPanelRolePrefab gets the item through GetEquInfo and shows either a placeholder
 * or the item's icon, strengthening, level, colour frame and artifact mark.
 */
using UnityEngine;
using proto;

public class EquipmentOrtherPanelRolePrefab : MonoBehaviour
{
	public UISprite Icon;
	public UILabel Stre;
	public UILabel Lv;
	public UISprite Eff;
	public UISprite Backcolor;
	public com_pb_goods_info info=null;
	
	private DBManager db;

    public com_pb_goods_info GetEquInfo()
	{
		db = io.dbManager;
		// The first item whose subtype equals this slot's name wins; null means the slot is empty.
		foreach (com_pb_goods_info goods in db.PlayerOtherInfoReply.goods_list)
		{
			if(db.GetEquipment(goods.tid).subtype==this.gameObject.name)
			{
				return goods;
			}	
		}
		return null;
	}
    
	public void UpdateEquipmentPanelRolePrefab()
	{
		db = io.dbManager;
		info = GetEquInfo();
		Eff.gameObject.SetActive(false);
		// An empty slot gets the placeholder icon and the lowest colour frame with blank labels.
		if(info==null)
		{
			Icon.spriteName = "image000";
			Stre.text = string.Empty;
			Backcolor.spriteName = "color1";
            Lv.text = string.Empty;
			Eff.gameObject.SetActive(false);
			return ;
		}
		Icon.spriteName = db.GetEquipment(info.tid).icon.ToString();
		if(info.stren>0)
		{
			Stre.text = info.stren.ToString();
		}
		else
		{
			Stre.text = string.Empty;
		}
		
		Lv.text = "Lv" + db.GetEquipment(info.tid).level.ToString();
		Backcolor.spriteName = "color" + info.color.ToString();
		// The artifact mark shows for any item with at least one top attribute.
		if(info.top_attrs.Count>0)
		{
			Eff.gameObject.SetActive(true);
		}
	}
	
	/// <summary>
	/// 按钮回掉
	/// </summary>
	public void ButtonCallBack()
	{
		if(info==null)
		{
			EquipmentPanelRolePrefabParam param = new EquipmentPanelRolePrefabParam();
			param.location =this.gameObject.name;
		}
		else
		{
			EquipmentPanelRolePrefabParam param = new EquipmentPanelRolePrefabParam();
			param.equip_id = info.id;
		}
	}
}
