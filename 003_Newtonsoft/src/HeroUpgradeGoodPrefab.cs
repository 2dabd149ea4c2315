/*
 * Shows a slot for an upgrade material. A selected slot shows the item, and an empty one is blank
 * with the "color1" frame. Clicking a filled slot empties it and calls clickSelected, while
 * clicking an empty one calls callback. Data returns a copy of the stored struct.
 */
using UnityEngine;

public class HeroUpgradeGoodPrefab : MonoBehaviour {

	public struct HeroUpgradeGoodPrefabData {
		public int id;
		public string icon;
		public int color;
		public string name;
		public bool selected;
		public NullParamaterDelegate callback;
		public NullParamaterDelegate clickSelected;
	}

	public UISprite icon;
	public UISprite color;
	public UILabel namef;

	private HeroUpgradeGoodPrefabData data;
	public HeroUpgradeGoodPrefabData Data {
		get { return data; }
	}
	public void SetData(HeroUpgradeGoodPrefabData data) {
		this.data = data;
		if (data.selected) {
			icon.spriteName = data.icon;
			color.spriteName = "color" + data.color;
			namef.text = data.name;
		} else {
			icon.spriteName = string.Empty;
			color.spriteName = "color1";
			namef.text = string.Empty;
		}
	}

	public void ClickItem() {
		if (data.selected) {
			// The slot is emptied and redrawn before clickSelected runs, so a handler reading Data
			// already sees selected as false.
			data.selected = false;
			SetData(data);
			data.clickSelected();
		} else {
			data.callback();
		}
	}
}
