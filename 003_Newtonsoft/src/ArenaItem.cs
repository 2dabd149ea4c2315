using UnityEngine;
using System.Collections.Generic;
using proto;

/// <summary>
/// One opponent row of ArenaPanel (prefabs Battle_ArenaItem and Battle_ArenaItem2).
/// </summary>
public class ArenaItem : MonoBehaviour
{
	public UISprite icon;
	public UILabel nameLabel;
	public UILabel level;
	public UISprite classIcon;
	public UILabel rangking;
	public UILabel battlePower;
	public UILabel union;
	public UILabel reward;
	private ArenaItemData data;
	private TwoParamaterDelegate<int, string> callback;

	/// <summary>
	/// Display strings built by ArenaPanel.AddData; id and playerName go to the challenge callback.
	/// </summary>
	public class ArenaItemData
	{
		public string icon;
		public string name;
		public string level;
		public string classIcon;
		public string rangking;
		public string battlePower;
		public int id;
		public string playerName;
		public string union;
		public string unionID;
		public string reward;
		public List<com_pb_list_fellow> fellows;
	}

	public void SetData(ArenaItemData data, TwoParamaterDelegate<int, string> callback)
	{
		this.data = data;
		this.callback = callback;
		icon.spriteName = data.icon;
		nameLabel.text = data.name;
		level.text = data.level;
		classIcon.spriteName = data.classIcon;
		rangking.text = data.rangking;
		battlePower.text = data.battlePower;
		union.text = data.union;
		reward.text = data.reward;
	}

	/// <summary>
	/// The challenge button.
	/// </summary>
	public void ClickChallenge()
	{
		callback(data.id, data.playerName);
	}
}
