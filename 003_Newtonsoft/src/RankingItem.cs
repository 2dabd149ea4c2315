using UnityEngine;

/// <summary>
/// One row of the arena ranking list (prefab Battle_RankingItem).
/// </summary>
public class RankingItem : MonoBehaviour
{
	public UILabel nameLabel;
	public UILabel rankingDes;
	public UISprite icon;
	public UISprite classType;
	public UILabel ranking;
	public UILabel sign;
	public UILabel union;
	private RankingItemData data;

	public class RankingItemData
	{
		public string name;
		public string rankingDes;
		public string icon;
		public string classType;
		public int id;
		public int ranking;
		public string sign;
		public string union;
		public OneParamaterDelegate<int> clickCallBack;
	}

	public void SetData(RankingItemData data)
	{
		this.data = data;
		nameLabel.text = data.name;
		rankingDes.text = data.rankingDes;
		icon.spriteName = data.icon;
		classType.spriteName = data.classType;
		ranking.text = data.ranking.ToString();
		sign.text = data.sign;
		union.text = data.union;
	}

	/// <summary>
	/// A click on the row hands the player's id to the callback.
	/// </summary>
	public void ClickItem()
	{
		data.clickCallBack(data.id);
	}
}
