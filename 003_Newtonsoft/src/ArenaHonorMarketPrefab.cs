/*
 * Shows one goods row in the arena honor shop. InitCommodityInfo fills the icon, name, count,
 * level, frame and price from a shop goods entry and keeps that entry so BuyCommodity can send a
 * purchase for it.
 */
using UnityEngine;

public class ArenaHonorMarketPrefab : MonoBehaviour 
{
	public UISprite icon;
	public UISprite colorframe;
	public UILabel num;
	public UILabel nameLabel;
	public UILabel price;
	public UILabel level;
	private DBManager db;
	private proto.pb_shop_goods goodsinfo;

	public void InitCommodityInfo(proto.pb_shop_goods commodity)
	{
		db = io.dbManager;
		goodsinfo = commodity;
		// If no goods template is found, icon, name, count and level keep their earlier values,
		// while frame and price are still set.
		Goods g = db.GetGoods(goodsinfo.goods_tid);
		if(g != null) {
			icon.spriteName = g.icon;
			nameLabel.text = g.name;
			num.text = "x" + goodsinfo.num.ToString();
			Equipment equip = db.GetEquipment(goodsinfo.goods_tid);
			if (equip != null) {
				// A level is shown only when the goods id also has an equipment entry.
				level.text = "LV" + equip.level.ToString();
			}
			else {
				level.text = string.Empty;
			}
		}
		colorframe.spriteName = "color" + goodsinfo.goods_color.ToString();
		price.text = goodsinfo.price.ToString();
	}

	public void PreviewCommodityInformation()
	{
	}

	public void BuyCommodity()
	{
		proto.shop_buy_request request;
		request = new proto.shop_buy_request();
		// The shop id is fixed at 2; BuyCommodity relies on InitCommodityInfo having run first to
		// set goodsinfo.
		request.shop_id = 2;
		request.shop_goods_id = goodsinfo.shop_goods_id;
		io.networkManager.Send(Package.buycommodity, io.protoManager.Serialize(request));
	}
}
