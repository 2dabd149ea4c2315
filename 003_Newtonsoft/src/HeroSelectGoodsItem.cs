/*
 * Shows one goods item in a multi-pick list. data.toggleState is a dictionary, shared by every
 * item, that maps an id to how many of it are chosen. The add click raises the count up to
 * data.num and the remove click lowers it; both then call data.callback. SetStateByToggle totals
 * all counts and blocks further additions once six are chosen.
 */
using UnityEngine;
using System.Collections.Generic;
public class HeroSelectGoodsItem : NGUIPopulatorBaseItem {
	public UISprite icon;
	public UISprite color;
	public UILabel namef;
	public UILabel num;
	public UISprite noClick;
	public GameObject dicButton;
	private HeroSelectGoodsInfo data;
	protected override void DoSetData(IDataHolder _data) {
		data = _data as HeroSelectGoodsInfo;
		icon.spriteName = data.icon;
		color.spriteName = "color"+data.color;
		namef.text = data.name;
		if (data.toggleState.ContainsKey(data.id)) { 	// 检查列表中对应的item
			// Example: 2 chosen of 5 shows "2/5". A zero entry, or no entry at all, shows "5".
			if (data.toggleState[data.id] > 0) {
				num.text = data.toggleState[data.id] + "/" + data.num;
			} else {
				num.text = data.num.ToString();
			}
		} else {
			num.text = data.num.ToString();
		}
		SetStateByToggle();
	}
	// 操作待选择列表
	public void ClickAddItem() {
		if (data.toggleState.ContainsKey(data.id)) {
			// The count is capped at data.num. At the cap, the click returns without calling the
			// callback.
			if (data.toggleState[data.id] >= data.num) {
				return;
			} else {
				data.toggleState[data.id]++;
			}
		} else {
			data.toggleState.Add(data.id, 1);
		}
		data.callback();
	}
	// 操作待选择列表
	public void ClickDicItem() {
		if (data.toggleState.ContainsKey(data.id)) {
			// Going from 1 to 0 keeps the entry with value 0, and a second click removes it
			// without a callback. When the id is absent, the callback still runs.
			if (data.toggleState[data.id] <= 0) {
				data.toggleState.Remove(data.id);
				return;
			} else {
				data.toggleState[data.id]--;
			}
		} 
		data.callback();
	}
	private void SetStateByToggle() {
		int count = 0;
		List<int> list = new List<int>();
		// 统计操作列表中已经添加列表
		foreach (KeyValuePair<int, int> kv in data.toggleState) {
			count += kv.Value;
			list.Add(kv.Key);
		}
		// Example: {3:4, 7:2} totals 6, which counts as full. Ids with a value of 0 are still in
		// the list, so they are treated as chosen and keep the remove button.
		if (count >= 6) {
			// 添加列表满员
			if (!list.Contains(data.id)) {
				// 对应的id没有被选择
				noClick.gameObject.SetActive(true);
				// When full, the icon collider is off for chosen and unchosen items alike, so
				// nothing more can be added. Only chosen items keep the remove button.
				icon.transform.collider.enabled = false;
				dicButton.SetActive(false);
			} else {
				// 对应的id被选择
				noClick.gameObject.SetActive(false);
				icon.transform.collider.enabled = false;
				dicButton.SetActive(true);
			}
		} else {
			// 还能继续选
			if (!list.Contains(data.id)) { 		
				// 对应的id没有被选择
				noClick.gameObject.SetActive(false);
				icon.transform.collider.enabled = true;
				dicButton.SetActive(false);
			} else { 
				// 对应的id被选择
				noClick.gameObject.SetActive(false);
				icon.transform.collider.enabled = true;
				dicButton.SetActive(true);
			}
		}
	}

}
