using UnityEngine;

/// <summary>
/// One aura slot of ArenaHaloSelectPanel. Data is the slot state last given to SetData.
/// </summary>
public class HaloItem1 : MonoBehaviour
{
	public UISprite icon;
	public UILabel nameLabel;
	public GameObject lockSign;
	public GameObject waitOpenSign;
	private HaloItemData1 data;

	public HaloItemData1 Data { get { return data; } }

	/// <summary>
	/// icon, name and callback are only set for a filled slot (openSet).
	/// </summary>
	public class HaloItemData1
	{
		public int index;
		public HaloStateType showState;
		public string icon;
		public string name;
		public int id;
		public int waitOpenIndex;
		public OneParamaterDelegate<int> callback;
	}

	public void SetData(HaloItemData1 data)
	{
		this.data = data;
		icon.spriteName = data.icon;
		nameLabel.text = data.name;
		lockSign.SetActive(data.showState == HaloStateType.unOpen);
		// The first locked slot is the one that opens next.
		waitOpenSign.SetActive(data.index == data.waitOpenIndex);
	}

	/// <summary>
	/// A click on a filled slot hands its aura id to the callback; other slots have none.
	/// </summary>
	public void ClickItem()
	{
		if (data.callback != null)
		{
			data.callback(data.id);
		}
	}
}
