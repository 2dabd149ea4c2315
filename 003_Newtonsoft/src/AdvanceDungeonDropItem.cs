using UnityEngine;
using proto;

public class AdvanceDungeonDropItem : MonoBehaviour
{

    public UISprite icon;

    public UISprite color;

    public UILabel nameLabel;

    public UILabel num;

	// Use this for initialization
	void Start () 
    {
	
	}

    /// <summary>
    /// 设置掉落数据
    /// </summary>
    /// <param name="drop"></param>
    public void SetData(BaseAdvanceDungeonDrops drop)
    {
        //调用DB data层的数据，设置掉落信息
        this.icon.spriteName = io.dbManager.GetGoods(drop.tid).icon;
        // The goods entry must exist for drop.tid, or these lookups fail.
        Goods goods = io.dbManager.GetGoods(drop.tid);
        this.color.spriteName = "color" + goods.color;
        this.nameLabel.text = goods.name;
        this.num.text = "x" + drop.num.ToString();
    }

	// Update is called once per frame
	void Update () 
    {
	
	}
}
