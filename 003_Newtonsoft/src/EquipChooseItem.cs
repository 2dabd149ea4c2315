using UnityEngine;
using proto;

/// <summary>
/// One row of EquipmentChooseFromRolePanel's list (data: EquipChooseInfo). A click picks the item
/// for what the chooser was opened with: put on in the empty slot (id is the fellow, 0 for the
/// player), or added to the smelting list, whose slots SmeltingPanel redraws when the chooser
/// closes.
/// </summary>
public class EquipChooseItem : NGUIPopulatorBaseItem
{
	public UISprite Backcolor;
	public UISprite Icon;
	public UILabel Lv;
	public UILabel Stre;
	private EquipChooseInfo data;

	protected override void DoSetData(IDataHolder data)
	{
		this.data = (EquipChooseInfo)data;
		Equipment equipment = io.dbManager.GetEquipment(this.data.info.tid);
		Backcolor.spriteName = "color" + this.data.info.color;
		Icon.spriteName = equipment.icon;
		Lv.text = "Lv" + equipment.level;
		Stre.text = this.data.info.stren > 0 ? "+" + this.data.info.stren : string.Empty;
	}

	public void OnClick()
	{
		EquipmentChooseFromRolePanel chooser = NGUITools.FindInParents<EquipmentChooseFromRolePanel>(gameObject);
		if (chooser.Param is EquipmentPanelRolePrefabParam)
		{
			goods_equip_request req = new goods_equip_request();
			req.action = (int)GoodsEquipReqType.putOn;
			req.id = data.info.id;
			req.fellow_id = data.id;
			io.networkManager.Send(Package.equipGoods, io.protoManager.Serialize(req));
		}
		if (chooser.Param is SmeltingPanelParam)
		{
			io.dbManager.EquipmengBeSmeltingList.Add(data.info);
		}
		chooser.ColsePanel();
	}
}
