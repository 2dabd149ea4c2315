/*
 * Displays one buff entry with its icon and name, tinted normal when isOpen is set and grey
 * otherwise. A click reports the entry's id and index through the stored callback.
 */
using UnityEngine;

public class HeroBuffPrefab : MonoBehaviour {
	public struct HeroBuffPrefabData {
		public int id;
		public int index;
		public string icon;
		public string name;
		public bool isOpen;		// 是否有效果
		public TwoParamaterDelegate<int, int> callback;
	}
	public UISprite icon;		// 图标
	public UISprite color;		// 颜色
	public UILabel namef;		// 名字
	public GameObject grey;		// 点击是否有效
	private HeroBuffPrefabData data;
	public void SetData(HeroBuffPrefabData data) {
		this.data = data;
		icon.spriteName = data.icon;
		namef.text = data.name;
		// The grey overlay is hidden on every call; only the icon tint shows whether the buff is
		// active.
		grey.SetActive(false);
		if (data.isOpen) {
			icon.color = SpriteColor.normal;	// 颜色
		} else {
			icon.color = SpriteColor.grey;
		}
		this.namef.text = data.name;
	}
	// 点击
	public void ClickItem() {
		// SetData must have stored a data value with a callback before the first click, since the
		// callback is invoked directly.
		data.callback(data.id, data.index);
	}
}
