/*
 * Fills a skill tooltip from tips data treated as a BaseSkill: icon, name, mp cost, description,
 * and the frame "color" plus the skill level.
 */
using UnityEngine;

public class HeroSkillTips : BaseTips {
	public UISprite icon;
	public UILabel namef;
	public UILabel mp;
	public UILabel content;
	public UISprite color;

	public override void SetData(ITipsData data) {
		// The as cast gives null for any other ITipsData, so callers must pass a BaseSkill.
		BaseSkill skill = (data as BaseSkill);
		icon.spriteName = skill.icon;
		namef.text = skill.name;
		mp.text = skill.mp.ToString();
		content.text = skill.desc;
		color.spriteName = "color" + skill.level;
	}
}
