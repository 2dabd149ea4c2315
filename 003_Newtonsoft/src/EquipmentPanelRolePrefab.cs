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
