/*
 * Shows one reward slot and, when its GameObject is clicked, passes the slot's color sprite name,
 * description and Type label text to the goodTips popup through DoSetData.
 */
using UnityEngine;

public class EventGoodsItemPrefab : MonoBehaviour
{
    public UISprite Color;
    public UILabel num;
    public UILabel Type;
    public UISprite Icon;

    public string desc;
    public GoodTips goodTips;
	
    private bool isClick;
	// Use this for initialization
	void Start () 
    {
        UIEventListener.Get(gameObject).onClick += PressSkllItem;	
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}

    public void PressSkllItem(GameObject obj)
    {
        GoodTipsData data = new GoodTipsData();

        data.color = Color.spriteName;
        data.desc = desc;
        data.name = Type.text;

        goodTips.DoSetData(data);
    }
}
