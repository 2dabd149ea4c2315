using UnityEngine;

/// <summary>
/// One goods cell of MarketPanle (prefab CommodityPrefab), the shop-1 twin of
/// ArenaHonorMarketPrefab.
/// </summary>
public class Commodity : MonoBehaviour
{
	public UISprite icon;
	public UISprite colorframe;
	public UILabel num;
	public UILabel nameLabel;
	public UILabel price;
	private proto.pb_shop_goods goodsinfo;

	public void InitCommodityInfo(proto.pb_shop_goods commodity)
	{
		goodsinfo = commodity;
		Goods g = io.dbManager.GetGoods(goodsinfo.goods_tid);
		icon.spriteName = g.icon;
		nameLabel.text = g.name;
		num.text = "x" + goodsinfo.num.ToString();
		colorframe.spriteName = "color" + goodsinfo.goods_color.ToString();
		price.text = goodsinfo.price.ToString();
	}

	/// <summary>
	/// The buy button: buys this cell from shop 1 by its shop goods id.
	/// </summary>
	public void BuyCommodity()
	{
		proto.shop_buy_request request = new proto.shop_buy_request();
		request.shop_id = 1;
		request.shop_goods_id = goodsinfo.shop_goods_id;
		io.networkManager.Send(Package.buycommodity, io.protoManager.Serialize(request));
	}
}
