/*
 * Shows one backpack goods cell with its icon, colour backdrop, count and name, and opens the use
 * panel for that item when tapped.
 */
using proto;
using UnityEngine;

public class BackPackGoodsPrefabs : NGUIPopulatorBaseItem
{
    public UISprite icon;
    public UILabel count;
    public UISprite backcolor;
    public UILabel nameLabel;
    private com_pb_goods_info info;
    private DBManager db;
    public void ButtonCallBack()
    {
        db = io.dbManager;
        // Nothing opens until the cell has been given data; the use panel then gets this item with
        // type 1.
        if (info != null)
        {
            UseGoodsParam _param = new UseGoodsParam();
            _param.info = info;
            _param.type = 1;
            io.panelManager.ShowPanel("UseGoodsPanel", _param);
        }
    }

    protected override void DoSetData(IDataHolder data)
    {
        GoodInfo gf = data as GoodInfo;
        info = gf.info;
        // InitGoodsPrefab can also be called directly; either way it stores the item that
        // ButtonCallBack passes on.
        InitGoodsPrefab(info);
    }

    public void InitGoodsPrefab(com_pb_goods_info goods)
    {
        info = goods;
        db = io.dbManager;
        icon.spriteName = io.dbManager.GetGoods(goods.tid).icon;
        backcolor.spriteName = "color" + goods.color.ToString();
        count.text = "x" + goods.num.ToString();
        nameLabel.text = db.GetGoods(goods.tid).name;
        this.enabled = true;
    }

}
