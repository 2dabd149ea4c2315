/*
 * Shows one hero in a multi-select list whose selected ids live in data.toggleState, a collection
 * shared with the other items. Awake hooks the toggle's onChange to ClickToggle, which adds or
 * removes the id and then calls data.callback. SetToggleState keeps selected heroes clickable and
 * blocks unselected ones once six ids are selected.
 */
using UnityEngine;
using System.Collections.Generic;
public class HeroSelectItems : NGUIPopulatorBaseItem {
	public UISprite icon;
	public UISprite color;
	public UISprite[] stars;
	public UILabel namef;
	public UIToggle toggle;
	public GameObject noClick;
	private HeroSelectInfo data;
	void Awake() {
		// The handler is registered once in Awake. A reused item therefore keeps a single
		// ClickToggle handler, which always works on whichever data was set last.
		EventDelegate.Add(toggle.onChange, ClickToggle);
	}
	protected override void DoSetData(IDataHolder _data) {
		data = _data as HeroSelectInfo;
		icon.spriteName = data.icon;
		color.spriteName = "color"+data.color;
		namef.text = data.name;
		SetToggleState();
		for (int i = 0; i < stars.Length; ++i) {
			// Example: star 2 shows the first two star objects and hides the rest.
			if (data.star > i) {
				stars[i].gameObject.SetActive(true);
			} else {
				stars[i].gameObject.SetActive(false);
			}
		}
	}
	private void ClickToggle() {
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
		} else if (data.toggleState.Count >= 6) {
			toggle.value = false;
			noClick.SetActive(true);
			toggle.transform.collider.enabled = false;
		} else {
			toggle.value = false;
			noClick.SetActive(false);
			toggle.transform.collider.enabled = true;
		}
	}
}
