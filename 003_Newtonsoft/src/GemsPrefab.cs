/*
 * Shows one gem from a GemsPrefabData and, on click, hands that gem's id to the data's Callback,
 * using the data kept by the last SetData.
 */
using UnityEngine;

/// <summary>
/// One gem row of GemsSelectPanel; a click picks the gem.
/// </summary>
public class GemsPrefab : MonoBehaviour
{
	public UISprite icon;
	public UILabel nameLabel;
	public UISprite color;
	public UILabel count;
	private GemsPrefabData data;

	public class GemsPrefabData
	{
		public string iconName;
		public string name;
		public int color;
		public int count;
		public int id;
		public OneParamaterDelegate<int> Callback;
	}

	public void SetData(GemsPrefabData data)
	{
		this.data = data;
		icon.spriteName = data.iconName;
		nameLabel.text = data.name;
		// A color of 3 gives the sprite "color3".
		color.spriteName = "color" + data.color;
		count.text = data.count.ToString();
	}

	public void ClickItem()
	{
		data.Callback(data.id);
	}
}
