using UnityEngine;
using System.Collections.Generic;
using proto;

/// <summary>
/// One attack-team hero of ArenaHaloSelectPanel with the auras it can give; halos[i] shows
/// allHalos[i].
/// </summary>
public class HalosHeroItem : MonoBehaviour
{
	public UISprite color;
	public UISprite icon;
	public UILabel nameLabel;
	public List<UISprite> halos;
	private HalosHeroItemData data;

	/// <summary>
	/// A row past the team size comes with open false, no icon and no auras.
	/// </summary>
	public class HalosHeroItemData
	{
		public int color;
		public string icon;
		public string name;
		public List<int> allHalos;
		public List<pb_fellow_halo_info> openHalos;
		public bool open;
		public OneParamaterDelegate<int> callback;
	}

	private void Start()
	{
		// Each aura icon is a button.
		foreach (UISprite halo in halos)
		{
			UIEventListener.Get(halo.gameObject).onClick += ClickHalo;
		}
	}

	public void SetData(HalosHeroItemData data)
	{
		this.data = data;
		color.spriteName = "color" + data.color;
		icon.spriteName = data.icon;
		nameLabel.text = data.name;
		for (int i = 0; i < halos.Count; i++)
		{
			halos[i].gameObject.SetActive(i < data.allHalos.Count);
			if (i < data.allHalos.Count)
			{
				halos[i].spriteName = io.dbManager.GetFellowHalo(data.allHalos[i]).icon;
			}
		}
	}

	/// <summary>
	/// Hands the clicked aura's id to the callback, for an open hero only.
	/// </summary>
	public void ClickHalo(GameObject obj)
	{
		if (data.open)
		{
			data.callback(data.allHalos[halos.FindIndex(h => h.gameObject == obj)]);
		}
	}
}
