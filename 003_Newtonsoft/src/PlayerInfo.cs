using UnityEngine;

/// <summary>
/// The attribute table of MyinfoPanel. Not the player record: that is DBManager.PlayerInfo.
/// </summary>
public class PlayerInfo : MonoBehaviour
{
	public UILabel nameLabel;
	public UILabel id;
	public UILabel title;
	public UILabel career;
	public UILabel level;
	public UILabel prestige;
	public UILabel exp;
	public UILabel vip;

	/// <summary>
	/// Lines already formatted by MyinfoPanel.
	/// </summary>
	public class PlayerInfoData
	{
		public string name;
		public string id;
		public string title;
		public string career;
		public string level;
		public string prestige;
		public string exp;
		public string vip;
	}

	public void SetData(PlayerInfoData data)
	{
		nameLabel.text = data.name;
		id.text = data.id;
		title.text = data.title;
		career.text = data.career;
		level.text = data.level;
		prestige.text = data.prestige;
		exp.text = data.exp;
		vip.text = data.vip;
	}
}
