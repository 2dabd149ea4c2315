using UnityEngine;
using System.Collections.Generic;
using proto;

/// <summary>
/// One item row of EquipmentChoosePanel (prefab Equipmentprefabs): the item and its attribute
/// lines.
/// </summary>
public class Equipmentprefabs : MonoBehaviour
{
	public UISprite Backcolor;
	public UISprite Icon;
	public UILabel Lv;
	public UILabel Stre;
	public UILabel attributes;

	/// <summary>
	/// id is the fellow whose slot is being filled (0 for the player).
	/// </summary>
	public void InitEquAtttableList(com_pb_goods_info info, int id)
	{
		Equipment equipment = io.dbManager.GetEquipment(info.tid);
		Backcolor.spriteName = "color" + info.color;
		Icon.spriteName = equipment.icon;
		Lv.text = "Lv" + equipment.level;
		Stre.text = info.stren > 0 ? "+" + info.stren : string.Empty;
		attributes.text = string.Empty;
		foreach (KeyValuePair<AttrLabelType, string> line in Utils.EquipmentAttributeMosaic(info))
		{
			attributes.text += line.Value + "\n";
		}
	}
}
