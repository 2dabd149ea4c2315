using UnityEngine;

/// <summary>
/// One reward icon of a daily activity card (GiftPackagePrefab.itemlist).
/// </summary>
public class GiftAwardItem : MonoBehaviour
{
	public UISprite color;
	public UISprite icon;
	public UILabel count;

	/// <summary>
	/// color is the goods table's colour string, tid the goods id.
	/// </summary>
	public class GiftAwardItemData
	{
		public string color;
		public string icon;
		public int tid;
		public int count;
	}

	public void SetData(GiftAwardItemData data)
	{
		color.spriteName = "color" + data.color;
		icon.spriteName = data.icon;
		count.text = data.count.ToString();
	}
}
