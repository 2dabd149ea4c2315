/*
 * Shows one skill slot, with a normal or grey icon depending on whether the hero's level and
 * colour unlock that slot. A click passes the skill to the stored callback.
 */
using UnityEngine;

public class HeroSkillPrefab : MonoBehaviour {

	public struct HeroSkillPrefabData {
		public string icon;
		public BaseSkill skill;
		public int index;
		public int heroLevel;
		public int heroColor;
		public OneParamaterDelegate<BaseSkill> callback;
	}

	public UISprite icon;
	public UISprite color;
	public UILabel des;

	public GameObject grey;

	private HeroSkillPrefabData data;

	public void SetData(HeroSkillPrefabData data) {
		if (grey != null) {
			grey.SetActive(false);
		}
		
		// Remove before adding so reusing the prefab keeps a single ClickItem handler.
		UIEventListener.Get(gameObject).onClick -= ClickItem;
		UIEventListener.Get(gameObject).onClick += ClickItem;
		this.data = data;
		icon.spriteName = data.icon;
		if (color != null) {
			color.spriteName = "color" + data.skill.level;
		}
		// limit is the hero level the slot index needs, and remain is how many skills the hero's
		// colour allows.
		int limit = io.dbManager.GetHeroSkillLimit(data.index);
		int remain = io.dbManager.GetFellowColor(data.heroColor).skill_num;
		var text = string.Empty;
		// There are three cases. If the level is reached and the colour allows the index, the icon
		// is normal with no text. If the level is reached but the colour allows fewer skills, the
		// icon is grey with text 13145 naming the colour for that index. If the level is not
		// reached, the icon is grey with text 13144 showing the limit. Example: index 3, limit 30
		// and heroLevel 25 give a grey icon and text with 30.
		if (limit <= data.heroLevel) {
			if (remain >= data.index) {
				icon.color = SpriteColor.normal;
			} else {
				icon.color = SpriteColor.grey;
				text = string.Format(io.dbManager.GetText(13145), io.dbManager.GetFellowColorByNum(data.index));
			}
		} else {
			icon.color = SpriteColor.grey;
			text = string.Format(io.dbManager.GetText(13144), limit);
		}
		// des and color are optional on the prefab and are only written when assigned.
		if (des != null) {
			des.text = text;
		}
	}

	public void ClickItem(GameObject obj) {
		data.callback(data.skill);
	}
}
