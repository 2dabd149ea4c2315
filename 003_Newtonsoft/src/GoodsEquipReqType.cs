
/// <summary>
/// goods_equip_request.action codes.
/// </summary>
public enum GoodsEquipReqType
{
		dropOut = 2,	//卸下装备
}
