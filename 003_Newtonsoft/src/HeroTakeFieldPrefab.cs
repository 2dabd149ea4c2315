/*
 * Shows one hero in the team field-selection list, with colour frames, career, battle power, level
 * and skill lines. Selected ids live in data.toggleState, a collection shared by all entries.
 * ClickToggle adds or removes this hero's id and then calls data.callback. The selection cap comes
 * from GetUnlockFellowCount rather than a fixed number.
 */
using UnityEngine;

public class HeroTakeFieldPrefab : NGUIPopulatorBaseItem {

	public UISprite icon;
	public UISprite bigColor;
	public UISprite midColor;
	public UISprite smlColor;
	public UISprite carrer;
	public UILabel level;
	public UIToggle toggle;
	public GameObject noClick;
	public UILabel[] skillList;
	public HeroTakeInfo data;
	public UILabel battle;

	void Awake() {
		EventDelegate.Add(toggle.onChange, ClickToggle);	// 绑定比较特别的假toggle
	}

	protected override void DoSetData(IDataHolder _data) {
		data = _data as HeroTakeInfo;
		icon.spriteName = data.icon;	// 图片
		bigColor.spriteName = "bigcolor" + data.color;	// 颜色系列
		midColor.spriteName = "color" + data.color;
		smlColor.spriteName = "smallcolor" + data.color;
		carrer.spriteName = "career" + data.carrer;
		battle.text = data.battlePower.ToString();	// 战斗力
		for (int i = 0; i < data.skillIds.Count; ++i) {
			// Slot i+1's unlock level decides the suffix, which is the green text 100080 or the
			// red text 100081. Example: limit 20 with level 25 is green, and with level 15 it is
			// red. The skillList labels must cover skillIds.Count.
			int index = io.dbManager.GetHeroSkillLimit(i + 1);
			string skillOpenLevelColor = index <= data.level ? Colour.green +  io.dbManager.GetText(100080) : Colour.red + io.dbManager.GetText(100081);
			skillList[i].text = io.dbManager.GetSkill(data.skillIds[i]).name + skillOpenLevelColor;
		}
		this.level.text = "Lv" + data.level.ToString();	
		SetToggleState();
	}

	public void ClickToggle() {
		// The handler runs for every toggle change, including changes caused by setting
		// toggle.value in SetToggleState.
		Debug.Log(toggle.value);
		if (toggle.value) {
			data.toggleState.Add(data.id);
		} else {
			data.toggleState.Remove(data.id);
		}
		data.callback();
	}

	private void SetToggleState() {
		// 选中当前英雄，设置英雄为可用状态
		if (data.toggleState.Contains(data.id)) {
			toggle.value = true;
			noClick.SetActive(false);
			toggle.transform.collider.enabled = true;
		}
			// 去掉当前英雄，设置英雄为不可用状态
		else if (data.toggleState.Count >= io.dbManager.GetUnlockFellowCount()) {
			// 未选中的，已选的队列已达到最大值
			toggle.value = false;
			noClick.SetActive(true);
			toggle.transform.collider.enabled = false;
		} else {
			// 未选中的，已选的队列未达到最大值
			toggle.value = false;
			noClick.SetActive(false);
			toggle.transform.collider.enabled = true;
		}
	}
}
