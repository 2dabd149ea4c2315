/*
 * Shows one hero-fragment entry from a HeroFragInfo: frames, career, name, fragment progress and
 * skill icons. A click sends a make_fellow_request for that hero's tid to the server. ClickButton
 * uses the data stored by DoSetData, so the item must be populated first.
 */
using UnityEngine;
using proto;

public class HeroFragPrefab : NGUIPopulatorBaseItem {
	public UISprite icon;
	public UISprite midColor;
	public UISprite smlColor;
	public UISprite bigcolor;
	public UISprite career;
	public UILabel namef;
	public UILabel fragCount;
	public UISprite[] starList;
	public UISprite[] skillList;
	public GameObject make;
	public GameObject notmake;
	private HeroFragInfo data;
	protected override void DoSetData(IDataHolder _data) {
		data = _data as HeroFragInfo;
		icon.spriteName = data.icon;
		midColor.spriteName = "color" + data.color;
		smlColor.spriteName = "smallcolor" + data.color;
		// All three frames share the colour suffix, e.g. colour 4 gives "color4", "smallcolor4"
		// and "bigcolor4".
		bigcolor.spriteName = "bigcolor" + data.color;
		career.spriteName = "career" + data.carrer;
		namef.text = data.name;
		fragCount.text = data.frag.ToString()+"/"+data.need.ToString();
		// The make button appears once frag reaches need, e.g. 30/30 shows make and 29/30 shows
		// notmake.
		bool isMake = data.frag >= data.need;
		make.SetActive(isMake);
		notmake.SetActive(!isMake);
		// Every star slot gets the same sprite, whatever the hero's star count.
		for (int i = 0; i < starList.Length; ++i) {		// 星级
			starList[i].spriteName = "xingxing huang di@sprite";
		}
		// The loop is bounded by data.skillList.Count, so the skillList sprite array needs at
		// least that many entries.
		for (int i = 0; i < data.skillList.Count; ++i) {
			BaseSkill skill = io.dbManager.GetSkill(data.skillList[i]);
			skillList[i].spriteName = skill.icon;
		}
	}

	public void ClickButton() {
		make_fellow_request req = new make_fellow_request();
		req.fellow_tid = data.tid;
		io.networkManager.Send(Package.makeFellow, io.protoManager.Serialize(req));
	}
}
