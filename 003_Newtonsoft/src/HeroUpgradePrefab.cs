/*
 * Shows a slot for a hero used as upgrade material. A filled slot shows the frame, icon, level,
 * name and stars, and an empty one is blank with the "color1" frame. Clicking a filled slot
 * empties it and calls clickSelected, while clicking an empty one calls callBack. Data returns a
 * copy of the stored struct.
 */
using UnityEngine;

public class HeroUpgradePrefab : MonoBehaviour {

	public struct HeroUpgradePrefabData {
		public int expProvide;
		public int id;
		public bool seleced;
		public int color;
		public string icon;
		public int star;
		public string name;
		public int level;
		public NullParamaterDelegate callBack;
		public NullParamaterDelegate clickSelected;
	}

	public UISprite color;
	public UISprite icon;
	public UISprite[] stars;
	public UILabel namef;
	public UITable starTabel;

	private HeroUpgradePrefabData data;
	public HeroUpgradePrefabData Data {
		get { return data; }
	}
	public void SetData(HeroUpgradePrefabData data) {
		this.data = data;
		if (data.seleced) {
			icon.spriteName = data.icon;
			color.spriteName = "color" + data.color;
			// Example: level 10 gives "Lv10 " followed by the name.
			namef.text = "Lv"+data.level+" "+data.name;
			for (int i = 0; i < stars.Length; ++i) {
				// Example: star 3 shows the first three star objects. starTabel then lays out only
				// the visible ones.
				if (data.star > i) {
					stars[i].gameObject.SetActive(true);
				} else {
					stars[i].gameObject.SetActive(false);
				}
			}
			starTabel.Reposition();
		} else {
			color.spriteName = "color1";
			icon.spriteName = string.Empty;
			foreach (var star in stars) {
				star.gameObject.SetActive(false);
			}
			namef.text = string.Empty;
		}
	}
	public void ClickItem()
	{
		if (data.seleced) {
			// The slot is emptied and redrawn before clickSelected runs, so a handler reading Data
			// already sees seleced as false.
			data.seleced = false;
			SetData(data);
			data.clickSelected();
		} else {
			data.callBack();
		}
	}

}
