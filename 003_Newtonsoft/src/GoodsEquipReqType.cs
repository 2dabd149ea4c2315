
/// <summary>
/// goods_equip_request.action codes.
/// </summary>
public enum GoodsEquipReqType
{
		putOn = 1,		//穿上装备
		dropOut = 2,	//卸下装备
}
