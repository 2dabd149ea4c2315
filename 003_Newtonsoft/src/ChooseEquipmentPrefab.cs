using UnityEngine;
using proto;

/// <summary>
/// One feed slot of EquipmentArtifactDevourPanel. A click on a filled slot takes its item out of
/// the feed list (db.EquipmentDetailsList) and calls callback, which redraws the slots.
/// </summary>
public class ChooseEquipmentPrefab : MonoBehaviour
{
	public UISprite Icon;
	public UISprite Backcolor;
	public NullParamaterDelegate callback;
	private com_pb_goods_info info;

	public void InitEquipmentInfo(com_pb_goods_info info)
	{
		this.info = info;
		Icon.spriteName = io.dbManager.GetEquipment(info.tid).icon;
		Backcolor.spriteName = "color" + info.color;
	}

	/// <summary>
	/// Empties the slot: the placeholder icon and the colour-1 frame.
	/// </summary>
	public void RestoreDefault()
	{
		info = null;
		Icon.spriteName = "image000";
		Backcolor.spriteName = "color1";
	}

	public void ClickItem()
	{
		if (info != null)
		{
			io.dbManager.EquipmentDetailsList.Remove(info);
			callback();
		}
	}
}
