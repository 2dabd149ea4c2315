/*
 * Shows one award with its colour, name, count and image. On click it passes its colour,
 * description and name to the linked tips view. The click handler is registered in Start, so
 * clicks are handled only after the object has started.
 */
using UnityEngine;

public class AwardIcon : MonoBehaviour 
{
	public UISprite color;
	public UILabel nameLabel;
	public string desc;
	public GoodTips goodTips;
	public UILabel num;
	public UISprite icon;
	
	
	public void SetData(AwardIconData data)
	{
		
		color.spriteName = data.color;
		nameLabel.text = data.namef;
		desc = data.desc;
		num.text = data.num;
		icon.spriteName = data.icon;
	}
	
	private void Start()
    {
        UIEventListener.Get(gameObject).onClick += PressSkllItem;

    }
    public void PressSkllItem(GameObject obj)
    {
		GoodTipsData data = new GoodTipsData();
		data.color = color.spriteName;
		data.desc = desc;
		data.name = nameLabel.text;
		goodTips.DoSetData(data);
		
    }
	
	public struct AwardIconData
	{
		public string color;
		public string namef;
		public string desc;
		public string num;
		public string icon;
	}
	
	
}
