/*
 * Fills a hero row from a HeroInfo: portrait, colour frames, level, hp, mp, damage range, battle
 * power, star sprites and up to skillList.Length skill slots. Each skill slot receives a
 * HeroSkillPrefabData built from the skill table. When a flags table is assigned, SetTeamFlag
 * looks for this hero's id in the attack, three defense and pve team lists, shows the matching
 * flags and then repositions the table. Clicking opens HeroInfoPanel with data.heroInfo.
 */
using UnityEngine;
using proto;

public class HeroListPrefab : NGUIPopulatorBaseItem {
	public UISprite icon;
	public UISprite bigColor;
	public UISprite midColor;
	public UISprite smallColor;
	public UISprite carrer;
	public UILabel namef;
	public UILabel level;
	public UILabel hp;
	public UILabel mp;
	public UILabel battlePower;
	public UILabel damage;
	public UISprite[] starList;
	public HeroSkillPrefab[] skillList;
	public UITable flags;
	public GameObject attack;
	public GameObject defense;
	public GameObject copy;
	public GameObject newMark;

	public HeroInfo data;

	protected override void DoSetData(IDataHolder dataParam) {
		data = dataParam as HeroInfo;
		icon.spriteName = data.icon;
		bigColor.spriteName = "bigcolor"+data.color;
		midColor.spriteName = "color"+data.color;
		smallColor.spriteName = "smallcolor"+data.color;
		carrer.spriteName = "career"+data.carrer;
		namef.text = data.name;
		level.text = "Lv"+data.level.ToString();
		hp.text = data.hp.ToString();
		mp.text = data.mp.ToString();
		// Example: minDamage 120 and maxDamage 180 show as "120-180".
		damage.text = string.Format("{0}-{1}", data.minDamage, data.maxDamage);
		battlePower.text = data.battlePower.ToString();
		for (int i = 0; i < starList.Length; ++i) {
			// With star 3 and five slots, the first three get the lit sprite and the last two get
			// the dark one.
			if (i < data.star) {		// 已有星级与未达星级使用不同图片
				starList[i].spriteName = "xingxing huang@sprite";
			} else {
				starList[i].spriteName = "xingxing huang di@sprite";
			}
		}
		// 填充技能列表
		for (int i = 0; i < skillList.Length; ++i) {
			// Slots past skillInfos.Count are not touched, so a reused row keeps whatever those
			// slots showed before.
			if (data.skillInfos.Count > i) {
				HeroSkillPrefab.HeroSkillPrefabData skillData;
				skillData = new HeroSkillPrefab.HeroSkillPrefabData();
				BaseSkill skill = io.dbManager.GetSkill(data.skillInfos[i]);
				skillData.icon = skill.icon;
				skillData.skill = skill;
				// The index is 1-based. HeroSkillPrefab uses it to look up the unlock level and
				// the colour allowance for the slot.
				skillData.index = i + 1;
				skillData.heroColor = data.color;
				skillData.heroLevel = data.level;
				skillList[i].SetData(skillData);
			}
		}
		// flags is optional. Without it, the attack, defense and copy markers are left as they
		// are.
		if (flags != null) {
			SetTeamFlag();
		}

		newMark.SetActive(false);
	}

	public void ClickButton() {
		io.panelManager.ShowPanel("HeroInfoPanel", data.heroInfo);
	}

	// 更新队伍标记
	private void SetTeamFlag() {
		attack.SetActive(false);
		defense.SetActive(false);
		copy.SetActive(false);

		if (IsInTeam(FellowTeamType.attack)) {
			attack.SetActive(true);
		}
		if (IsInTeam(FellowTeamType.defenseOne) || IsInTeam(FellowTeamType.defenseTwo) || IsInTeam(FellowTeamType.defenseThree)) {
			defense.SetActive(true);
		}
		if (IsInTeam(FellowTeamType.pve)) {
			copy.SetActive(true);
		}

		// An Invoke with zero delay runs Reposition later, outside this call, so the table lays
		// out the flags after their active states are set.
		Invoke("Reposition", 0f);
	}

	private void Reposition() {
		flags.Reposition();
	}

	private bool IsInTeam(FellowTeamType type) {
		// A linear search of the team's fellows for data.heroInfo.id. The reply from
		// GetFellowTeamList is used without a null check.
		fellow_team_reply reply = io.dbManager.GetFellowTeamList(type);
		foreach (pb_team_fellow_info fellow in reply.team_fellows) {
			if (fellow.fellow_id == data.heroInfo.id) {
				return true;
			}
		}
		return false;
	}
}
