/*
 * Shows a fellow's star-raising screen: current stats, the gain the next star would add, progress
 * toward the star's experience need, owned experience books and a row of feed slots. InitUIData
 * hooks ReceiveMeesage to the network and calls UpdateUI, which reloads the fellow from DBManager
 * and redraws everything; DestroyUIData removes the hook, so the two must stay paired. Books move
 * between the book list and the feed slots through ClickBookCallBack, ClickPutButton and
 * ClickAddBookCallBack, and each book's count lives only in its label text. ClickRaiseStar sends
 * the slotted books, and a successful reply runs UpdateUI again, which empties the slots.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;

public class HeroRaiseAstralPanel : BasePanel {
		public UILabel hp;
		public UILabel mp;
		public UILabel minDamage;
		public UILabel maxDamage;
		public UILabel phydef;
		public UILabel magicresistance;
		public UILabel hit;
		public UILabel crit;
		public UILabel dodge;
		public UILabel toughness;
		public UILabel hpAddition;
		public UILabel mpAddition;
		public UILabel minDamageAddition;
		public UILabel maxDamageAddition;
		public UILabel phydefAddition;
		public UILabel magicresistanceAddition;
		public UILabel hitAddition;
		public UILabel critAddition;
		public UILabel dodgeAddition;
		public UILabel toughnessAddition;

		public UILabel 	remind;
		public UILabel 	remind2;
		public UISprite[] astralArray;
		public List<HeroBookPrefab> heroBookPrefabList;
	public List<HeroAddBookPrefab> heroAddBookPrefabList;
		public UISprite expSprite;
		public UILabel expContent;
	public UILabel count;
	/// <summary>
	/// Fellow being raised; set from Param on open and replaced by a fresh copy from DBManager on
	/// each UpdateUI.
	/// </summary>
	public pb_fellow_info parameters;

		public UISprite expSpritef;
		public UIButton raiseAstralButton;
	
	private FellowInfo fellowInfo;
	private DBManager db;
		
		private TweenScale tween;

		public override void AppInit (string panelName)
		{
				tween = this.gameObject.GetComponent<TweenScale> ();
			this.panelName = panelName;
			io.panelManager.SetPanelMutexType (this.panelName, "HeroInfo");
			db = io.dbManager;
		}
	
		public override void InitUIData ()
		{
				tween.PlayForward ();
				// Subscribed here and removed in DestroyUIData, so replies are handled only while
				// the panel is open.
				io.networkManager.OnReceiveMessage += ReceiveMeesage;
		// Without a Param the fellow from the previous opening is kept.
		if (Param != null) {
			parameters = Param  as pb_fellow_info;
		}
		// A next_id of 0 marks the top star, so a tip is shown and the panel closes instead of
		// drawing. If no FellowInfo exists for the type, nothing is drawn but the panel stays
		// open.
		if(parameters != null && db.GetFellowStar(parameters.star).next_id != 0){
			fellowInfo = db.GetFellowInfo(parameters.type_id);
			if(fellowInfo != null){
				UpdateUI();
			}
		}else{
						io.Tips(db.GetText(100100));
			ClosePanel();
		}
		}

		public override void DestroyUIData ()
		{
				tween.ResetToBeginning ();
				io.networkManager.OnReceiveMessage -= ReceiveMeesage;
		}
	private void UpdateUI(){
		// Reloads the fellow by id so star_exp and stats are current, and the next check also
		// catches reaching the top star after a raise.
		parameters = db.GetFellowInfoById(parameters.id);
		RefreshTimes ();

		if(db.GetFellowStar(parameters.star).next_id == 0){
			ClosePanel();
			return;
		}
		// Clears the preview bar that ClickPutButton fills.
		expSpritef.fillAmount = 0;
		this.hp.text = parameters.hp+"";
		this.mp.text = parameters.mp+"";
		minDamage.text = parameters.min_damage+"";
		maxDamage.text = parameters.max_damage+"";
		this.phydef.text = parameters.phy_def+"";
		magicresistance.text = parameters.mag_def+"";
		this.hit.text = parameters.hit+"";
		this.crit.text = parameters.crit+"";
		this.dodge.text = parameters.dodge+"";
		toughness.text = parameters.tenacity+"";
		FellowStar star1 = db.GetFellowStar (parameters.star);
		FellowStar star2 = db.GetFellowStar (parameters.star+1);
		// multiple is the factor step to the next star, used on a thousandths scale; e.g. factors
		// 1000 and 1200 give 200.
		int multiple = star2.factor - star1.factor;
		// Growth uses level - 1 steps, so at level 1 only the base values count.
		int level = parameters.level - 1;
		float str = (fellowInfo.str + fellowInfo.str_step * level) * multiple * 0.001f ;
		float endu = (fellowInfo.endu + fellowInfo.endu_step * level) * multiple * 0.001f;
		float dex = (fellowInfo.dex + fellowInfo.dex_step * level) * multiple * 0.001f;
		float intell = (fellowInfo.intell + fellowInfo.int_step * level) * multiple * 0.001f;
		float hp = fellowInfo.hp + fellowInfo.hp_step * level;
		float mp = fellowInfo.mp + fellowInfo.mp_step * level;
		float minattack = fellowInfo.min_damage + fellowInfo.min_damage_step * level;
		float maxattack = fellowInfo.max_damage + fellowInfo.max_damage_step * level;
		float extraMinAttack = 0;
		float extraMaxAttack = 0;
		// Career 1 scales attack from strength, career 2 from intellect, and any other value from
		// dexterity; the minimum bonus is half the maximum.
		if (parameters.career == 1) {
			extraMinAttack = str * 0.5f;
			extraMaxAttack = str;
		} else if (parameters.career == 2) {
			extraMinAttack = intell * 0.5f;
			extraMaxAttack = intell;
		} else {
			extraMinAttack = dex * 0.5f;
			extraMaxAttack = dex;
		}
		float phydef = fellowInfo.phy_def + fellowInfo.phy_def_step * level;
		float spidef = fellowInfo.mag_def + fellowInfo.mag_def_step * level;
		float hit = fellowInfo.hit + fellowInfo.hit_step * level;
		float crit = fellowInfo.crit + fellowInfo.crit_step * level;
		float dodge = fellowInfo.dodge + fellowInfo.dodge_step * level;
		float tenacity = fellowInfo.tenacity + fellowInfo.tenacity_step * level;
		// Each gain is the stat's grown value times multiple / 1000 plus an attribute share; e.g.
		// hp 700, multiple 200 and endu 10 give 140 + 100, shown as (+240).
		hpAddition.text = "(+"+ Mathf.RoundToInt(multiple * hp * 0.001f + endu * 10) +")";
		mpAddition.text = "(+"+ Mathf.RoundToInt(multiple * mp * 0.001f) +")";
		minDamageAddition.text = "(+"+ Mathf.RoundToInt(multiple * minattack * 0.001f + extraMinAttack) +")";
		maxDamageAddition.text = "(+"+ Mathf.RoundToInt(multiple * maxattack * 0.001f + extraMaxAttack) +")";
		phydefAddition.text = "(+"+ Mathf.RoundToInt(multiple * phydef * 0.001f + str) +")";
		magicresistanceAddition.text = "(+"+ Mathf.RoundToInt(multiple * spidef * 0.001f + intell) +")";
		hitAddition.text = "(+"+ Mathf.RoundToInt(multiple * hit * 0.001f + str) +")";
		critAddition.text = "(+"+ Mathf.RoundToInt(multiple * crit * 0.001f + dex) +")";
		dodgeAddition.text = "(+"+ Mathf.RoundToInt(multiple * dodge * 0.001f + dex * 0.5f) +")";
		toughnessAddition.text = "(+"+ Mathf.RoundToInt(multiple * tenacity * 0.001f + endu * 0.5f) +")";

		remind.text = db.GetText (100101);
		remind2.text = db.GetText (100102);
		// An exp_need of 0 would divide by zero, so the bar is shown empty with 0/0.
		if(db.GetFellowStar(parameters.star).exp_need == 0){
			expSprite.fillAmount = 0;
			expContent.text = "0/0";
		}else{
			expSprite.fillAmount = parameters.star_exp * 1.0f/db.GetFellowStar(parameters.star).exp_need;
			expContent.text = parameters.star_exp+"/"+db.GetFellowStar(parameters.star).exp_need;
		}
		int starNum = parameters.star;
		// Stars below the star count are lit and the rest dimmed; star must not exceed
		// astralArray.Length or the first loop runs past the array.
		for(int i = 0;i < starNum; i++){
			astralArray[i].spriteName = "xingxing huang@sprite";
		}
		if(astralArray.Length - starNum != 0){
			for(int i = astralArray.Length ;i > starNum;i--){
				astralArray[i-1].spriteName = "xingxing huang di@sprite";
			}
		}
		// Book list entry i fills book slot i - 1, so entry 0 is never shown and the list may hold
		// at most heroBookPrefabList.Count + 1 entries.
		List<FellowStarBook> bookList = db.GetFellowStarBookList();
		for (int i = 0; i < bookList.Count; i++) {
						int num = 0;
						// All stacks of the same book are summed into one count, and the first
						// stack's id becomes the item id.
						List<com_pb_goods_info> list = db.GetGoodsInfoListByTid (bookList [i].id);
						if (list.Count > 0) {
								HeroBookPrefab.HeroBookPrefabData prefabData;
								prefabData = new HeroBookPrefab.HeroBookPrefabData ();
								prefabData.color = bookList [i].color + "";
								prefabData.icon = bookList [i].icon;
								prefabData.tid = bookList [i].id;
								prefabData.id = list [0].id;
								prefabData.callBack = ClickBookCallBack;
								foreach (com_pb_goods_info info in list) {
										num += info.num;
								}
								prefabData.num = num;
								if (i != 0) {
				heroBookPrefabList [i - 1].SetData (prefabData);
								}
						} else {
								// A book the player does not own gets tid and id 0 and no
								// callback.
								HeroBookPrefab.HeroBookPrefabData prefabData;
								prefabData = new HeroBookPrefab.HeroBookPrefabData ();
								prefabData.color = bookList [i].color + "";
								prefabData.icon = bookList [i].icon;
								prefabData.tid = 0;
								prefabData.id = 0;
								prefabData.num = 0;
								if (i != 0) {
				heroBookPrefabList [i - 1].SetData (prefabData);
								}
						}
				}
		// Every feed slot is reset to an empty, unselected state, which also clears the slots
		// after a successful raise.
		HeroAddBookPrefab.HeroAddBookPrefabData emptySlot;
		emptySlot = new HeroAddBookPrefab.HeroAddBookPrefabData ();
		emptySlot.color = 1 + "";
		emptySlot.icon = string.Empty;
		emptySlot.tid = 0;
		emptySlot.id = 0;
		emptySlot.seleced = false;
		foreach(HeroAddBookPrefab prefab in heroAddBookPrefabList){
			prefab.SetData(emptySlot);
		}
	}

		/// <summary>
		/// star_time_remain is subtracted from the daily allowance plus the VIP extra; e.g. 5 + 2 =
		/// 7 with 3 used shows 4/7, and a result of 0 or less is wrapped in NGUI red color markup.
		/// </summary>
		private void RefreshTimes ()
		{
		string times = string.Empty;
		int used = parameters.star_time_remain;
		int all = db.GameOptionContainer.daily_star_time + db.GetSelfVipFuctionTimes(VipFunctionType.extraFellowStarTime);
				int remain = all - used;
				if (remain <= 0) {
						times = string.Format ("[ff0000]{0}/{1}[-]",remain,all);
				} else {
						times = string.Format ("{0}/{1}",remain,all);
				}
				count.text = string.Format (db.GetText (100103), times);
		}

	/// <summary>
	/// Puts one book into the first unselected feed slot while uses remain; every selected slot
	/// passed on the way uses up one. E.g. remain 2 with slots selected, selected, empty places
	/// nothing.
	/// </summary>
	private void ClickBookCallBack(HeroAddBookPrefab.HeroAddBookPrefabData data){
		int used = parameters.star_time_remain;
		int all = io.dbManager.GameOptionContainer.daily_star_time + io.dbManager.GetSelfVipFuctionTimes(VipFunctionType.extraFellowStarTime);
		int remain = all - used;
		if(remain <= 0){
			return;
		}
		for(int i = 0;i <heroAddBookPrefabList.Count;i++){
			HeroAddBookPrefab prefab = heroAddBookPrefabList[i];
			if(prefab.isSeleced || remain <= 0){
				remain--;
				continue;
			}else{
				prefab.SetData(data);
				break;
			}
		}
	}
	/// <summary>
	/// Auto-fills the feed slots, taking books from the last list entry backwards, one index per
	/// copy, until remain copies are collected. E.g. remain 3, last entry with 2 copies and the one
	/// before with 5 gives indexes [last, last, previous].
	/// </summary>
	public void ClickPutButton(){
		int used = parameters.star_time_remain;
		int all = io.dbManager.GameOptionContainer.daily_star_time + io.dbManager.GetSelfVipFuctionTimes(VipFunctionType.extraFellowStarTime);
		int remain = all - used;
		if(remain <= 0){
			return;
		}
		bool isCount = false;
		List<int> dataIndex = new List<int>();
		for(int i = heroBookPrefabList.Count - 1; i >= 0 ; i--){
			HeroBookPrefab prefab = heroBookPrefabList[i];
			if(prefab.num.text != "0")
			{
				// The count is read back from the label text, which is the only place the book
				// list keeps it.
				for(int j = 0,length = int.Parse(prefab.num.text);j < length;j++){
					dataIndex.Add(i);
					if(dataIndex.Count == remain){
						isCount = true;
						break;
					}
				}
			}
			if(isCount){
				break;
			}
		}
		int indexSelct = 0;
		// Slots are filled in order, and remain also drops for slots already selected, so those
		// count against the allowance.
		for(int i = 0;i < heroAddBookPrefabList.Count;i++){
			if(indexSelct < dataIndex.Count )
			{
				HeroAddBookPrefab slot = heroAddBookPrefabList[i];
				if(!slot.isSeleced){
					int bookIndex = dataIndex[indexSelct];
					HeroBookPrefab prefab = heroBookPrefabList[bookIndex];
					HeroAddBookPrefab.HeroAddBookPrefabData prefabData;
					prefabData = new HeroAddBookPrefab.HeroAddBookPrefabData();
					prefabData.callBack = ClickAddBookCallBack;
					// The color code is recovered by stripping "color" from the frame sprite name.
					prefabData.color = prefab.color.spriteName.Replace("color","");
					prefabData.icon = prefab.icon.spriteName;
					prefabData.id = prefab.id;
					prefabData.seleced = true;
					prefabData.tid = prefab.tid;
					slot.SetData(prefabData);
					HeroBookPrefab.HeroBookPrefabData bookData;
					bookData = new HeroBookPrefab.HeroBookPrefabData();
					int num = int.Parse(prefab.num.text);
					bookData.num = --num;
					bookData.callBack = ClickBookCallBack;
					bookData.icon = prefab.icon.spriteName;
					bookData.id = prefab.id;
					bookData.tid = prefab.tid;
					bookData.color = prefab.color.spriteName.Replace("color","");
					// A book whose count reaches 0 gets color "1" and no callback, so it can no
					// longer be picked.
					if(bookData.num == 0){
						bookData.color = "1";
						bookData.callBack = null;
						prefab.SetData(bookData);
					}else{
						prefab.SetData(bookData);
					}
					indexSelct++;
				}
				remain --;
				if(remain == 0){
					break;
				}
			}
		}
		// Sums exp_provide over every selected slot holding a book, so slots filled by hand
		// earlier are counted too.
		int totalExp = 0;
		foreach(HeroAddBookPrefab prefab in heroAddBookPrefabList){
			if(prefab.isSeleced && prefab.tid > 0){
				totalExp += db.GetFellowStarBook(prefab.tid).exp_provide;
			}
		}
		// The preview shows current star_exp plus the queued books against the star's exp_need.
		expSpritef.fillAmount = (parameters.star_exp + totalExp) * 1.0f/db.GetFellowStar(parameters.star).exp_need;
		expContent.text = (parameters.star_exp + totalExp)+"/"+db.GetFellowStar(parameters.star).exp_need;

	}

	/// <summary>
	/// Returns a book from a feed slot to the list by raising, by one, the count of each list entry
	/// with the same tid.
	/// </summary>
	private void ClickAddBookCallBack(HeroBookPrefab.HeroBookPrefabData bookData){
		foreach(HeroBookPrefab prefab in heroBookPrefabList){
			if(prefab.tid == bookData.tid){
				HeroBookPrefab.HeroBookPrefabData prefabData;
				prefabData = new HeroBookPrefab.HeroBookPrefabData();
				if(prefab.num.text == "0"){
					prefabData.num = 1;
				}else{
					prefabData.num = int.Parse(prefab.num.text) + 1;
				}
				prefabData.callBack = ClickBookCallBack;
				prefabData.icon = bookData.icon;
				prefabData.id = bookData.id;
				prefabData.tid = bookData.tid;
				prefabData.color = bookData.color;
				prefab.SetData(prefabData);
			}
		}
    }

		/// <summary>
		/// Groups selected slots by item id into counts, e.g. slots with ids 7, 7, 9 become {7: 2,
		/// 9: 1}, and adds one pb_star_fellow_info per id.
		/// </summary>
		public void ClickRaiseStar(){
		star_fellow_request data = new star_fellow_request();
		data.fellow_id = parameters.id;
		Dictionary<int,int> dic = new Dictionary<int,int>();
		foreach(HeroAddBookPrefab prefab in heroAddBookPrefabList){
			if(prefab.isSeleced && prefab.tid > 0){
				if(!dic.ContainsKey(prefab.id)){
					dic.Add(prefab.id,1);
				}else{
					dic[prefab.id]++;
				}
			}
		}
		foreach(KeyValuePair<int,int> p in dic){
			pb_star_fellow_info info = new pb_star_fellow_info();
			info.id = p.Key;
			info.num = p.Value;
			data.feeded_infos.Add(info);
		}
		// With nothing selected a tip is shown and no request is sent.
		if(data.feeded_infos.Count == 0){
			io.Tips(db.GetText(100104));
			return;
		}
		io.networkManager.Send(Package.fellowStar,io.protoManager.Serialize(data));
    }

	/// <summary>
	/// A successful fellowStar reply rebuilds the screen, which resets the slots, and star_change 1
	/// also opens the success panel with the refreshed fellow; a successful SynStarBook reply only
	/// rebuilds.
	/// </summary>
	private void ReceiveMeesage(Package packageid){
		switch(packageid){
		case Package.fellowStar:
			if(db.FellowStarReply.result == 1){
				UpdateUI();
				if(db.FellowStarReply.star_change == 1){
					io.panelManager.ShowPanel("HeroSynthesisSuccessPanel",parameters);
				}
			}
			break;
		case Package.SynStarBook:
			if(db.StarBookReply.result == 1){
				UpdateUI();
			}
			break;
		}
	}

	public void HelpButtonCallBack(){
		DBManager dic = io.dbManager;
		OpinionandHelpPanelParam p = new OpinionandHelpPanelParam();
		p.HelpId = dic.GetText(50027);
		p.title = dic.GetText(13094);
		io.panelManager.ShowPanel("OpinionandHelpPanel",p);
	}
}
