using proto;

/// <summary>
/// Param of the "UseGoodsPanel" panel: the goods and where it is used from (1: the backpack).
/// </summary>
public class UseGoodsParam
{
    public com_pb_goods_info info;
    public int type;
}
