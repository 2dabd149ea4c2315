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
	private com_pb_goods_info info;
	private int id;

	/// <summary>
	/// id is the fellow whose slot is being filled (0 for the player).
	/// </summary>
	public void InitEquAtttableList(com_pb_goods_info info, int id)
	{
		this.info = info;
		this.id = id;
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

	/// <summary>
	/// A click picks the row's item for what the chooser was opened with: the slot (equip
	/// request), the inheritance target, one more feed item or the fusion partner. The chooser
	/// then closes and the panel that opened it reads the pick.
	/// </summary>
	public void OnClick()
	{
		DBManager db = io.dbManager;
		EquipmentChoosePanel chooser = NGUITools.FindInParents<EquipmentChoosePanel>(gameObject);
		if (chooser.Param is EquipmentPanelRolePrefabParam)
		{
			goods_equip_request req = new goods_equip_request();
			req.action = (int)GoodsEquipReqType.putOn;
			req.id = info.id;
			req.fellow_id = id;
			io.networkManager.Send(Package.equipGoods, io.protoManager.Serialize(req));
		}
		if (chooser.Param is ParamArtifactInheritance)
		{
			db.ArtifactInheritanceEquipmentTarget = info;
		}
		if (chooser.Param is ParamsArtifactDevour)
		{
			db.EquipmentDetailsList.Add(info);
		}
		if (chooser.Param is EquipmentArtifactFusionAParam)
		{
			db.EquipmentBeFusion = info;
		}
		chooser.ColsePanel();
	}
}
