/*
 * Shows one stack of books on the left side of an astral-raise panel. A click moves one copy into
 * a free preview slot on the right and previews the star experience that would result.
 * ClickBookButton first asks getRestAllowBookNum how many placements remain. It then builds a
 * HeroAddBookPrefabData and hands it to data.callBack, which lets the panel fill a slot. The slot
 * data carries ClickAddBookCallBack, so a book taken back from a slot is counted onto a left-side
 * stack again. All paths read heroRaiseAstralPanel's parameters, heroAddBookPrefabList and
 * heroBookPrefabList, which are shared with the panel.
 */
using UnityEngine;
using proto;
using System.Collections.Generic;

public class HeroBookPrefab : MonoBehaviour {

	public struct HeroBookPrefabData {
		public int id;
		public int tid;
		public string color;
		public int num;
		public string icon;
		/// <summary>
		/// 回调函数用来设置sprite状态
		/// </summary>
		public OneParamaterDelegate<HeroAddBookPrefab.HeroAddBookPrefabData> callBack;
	}
	public UISprite color;
	public UISprite icon;
	public UILabel num;
	public HeroRaiseAstralPanel heroRaiseAstralPanel;
	private HeroBookPrefabData data;
	public int id;
	public int tid;

	public UISprite expSpritef;
	public UILabel expContent;
	private pb_fellow_info parameters;
	public void SetData(HeroBookPrefabData data) {
		this.data = data;
		icon.spriteName = data.icon;
		// The frame sprite name is "color" plus the colour string, e.g. colour "3" gives "color3".
		color.spriteName = "color" + data.color;
		this.tid = data.tid;
		this.id = data.id;
		if (data.num == 0) {
			num.text = "0";
		} else {
			num.text = data.num.ToString();
		}
	}

	void OnEnable(){
		expSpritef.fillAmount=0f;
	}
	/// <summary>
	/// 点击要转入或者撤回
	/// </summary>
	public void ClickBookButton() {
		DBManager dbManager = io.dbManager;
		HeroAddBookPrefab.HeroAddBookPrefabData dataTemp = new HeroAddBookPrefab.HeroAddBookPrefabData();
		// 把左侧的书放到右侧预览
		List<HeroAddBookPrefab> heroAddBookPrefabList = heroRaiseAstralPanel.GetComponent<HeroRaiseAstralPanel>().heroAddBookPrefabList;
		// 获取可用次数
		int allowBookNum = getRestAllowBookNum();
		// 当次数不足时返回
		if (allowBookNum <= 0) {
			return;
		}
		// 当选择的是1本时
		if (data.num == 1) {
			// flag stays true only while every slot is selected, and an empty slot list also
			// leaves it true. In both cases nothing is placed.
			bool flag = true;
			foreach (HeroAddBookPrefab heroAddBookPrefab in heroAddBookPrefabList) {
				flag = flag && heroAddBookPrefab.isSeleced;
			}

			// 如果右侧有位置 则往右侧放
			if (!flag) {
				// 构造添加数据
				dataTemp.icon = data.icon;
				dataTemp.color = data.color;
				dataTemp.seleced = true;
				dataTemp.id = data.id;
				dataTemp.tid = data.tid;
				dataTemp.callBack = ClickAddBookCallBack;
				// 调用回调函数根据位置置灰加号
				if (data.callBack != null) {
					data.callBack(dataTemp);
				}
				// 如果左侧书的数量为1时
				data.num = 0;
				// With the last copy taken, the stack shows count 0 and the "color1" frame.
				// SetData redraws the whole stack from the changed data.
				data.color = "1";
				SetData(data);

				// The sum covers every selected slot with tid > 0, e.g. two slots providing 30 and
				// 50 give exp 80. The new book is included only if the callback has already marked
				// its slot selected.
				int exp = 0;
				// 得到书的总和
				foreach (HeroAddBookPrefab heroAddBookPrefab in heroAddBookPrefabList) {
					if ((heroAddBookPrefab).isSeleced == true && heroAddBookPrefab.tid > 0) {
						exp += dbManager.GetFellowStarBook(heroAddBookPrefab.tid).exp_provide;
					}
				}
				
				parameters = heroRaiseAstralPanel.GetComponent<HeroRaiseAstralPanel>().parameters;
				// The 1.0f forces float division. For example, star_exp 40, exp 60 and exp_need
				// 200 give fillAmount 0.5 and the text "100/200"; integer division would give 0.
				expSpritef.fillAmount=(parameters.star_exp+exp)*1.0f/(dbManager.GetFellowStar(parameters.star).exp_need);
				expContent.text=(parameters.star_exp+exp)+"/"+dbManager.GetFellowStar(parameters.star).exp_need;
			}
			return;
		}

		// This path is for stacks holding more than one copy, or zero copies. It uses the same
		// "every slot selected" test as the single-copy path.
		bool heroAstralAddPrefabFlag = true;
		// 如果数量是不为1，增加的数值是灰加号为灰色且左侧书的数量不为0时
		foreach (HeroAddBookPrefab heroAddBookPrefab in heroAddBookPrefabList) {
			heroAstralAddPrefabFlag = heroAstralAddPrefabFlag && heroAddBookPrefab.isSeleced;
		}
		// 如果右侧仍然有添加未放置的位置
		if (!heroAstralAddPrefabFlag && data.num > 0) {
			// 书数量减一
			--data.num;
			// Only the count label is updated, so icon and frame keep their current sprites. The
			// data.num > 0 guard keeps the count from going below zero.
			num.text = data.num.ToString();
			// 构造回调的数据
			dataTemp.icon = data.icon;
			dataTemp.color = data.color;
			dataTemp.seleced = true;
			dataTemp.id = data.id;
			dataTemp.tid = data.tid;
			dataTemp.callBack = ClickAddBookCallBack;
			// 调用回调函数设置回调数据
			if (data.callBack != null) {
				data.callBack(dataTemp);
			}

			int exp = 0;
			// 获取当前加的所有的经验  获取预览区
			foreach (HeroAddBookPrefab heroAddBookPrefab in heroAddBookPrefabList) {
				if (heroAddBookPrefab.isSeleced == true && heroAddBookPrefab.tid > 0) {
					exp += dbManager.GetFellowStarBook(heroAddBookPrefab.tid).exp_provide;
				}
			}

			parameters = heroRaiseAstralPanel.GetComponent<HeroRaiseAstralPanel>().parameters;
			expSpritef.fillAmount=(parameters.star_exp+exp)*1.0f/(dbManager.GetFellowStar(parameters.star).exp_need);
			expContent.text=(parameters.star_exp+exp)+"/"+dbManager.GetFellowStar(parameters.star).exp_need;
		}
	}

	/// <summary>
	/// 添加书之后更新数据
	/// </summary>
	/// <param name="bookData">敲击左侧书之后返回的书数据</param>
	private void ClickAddBookCallBack(HeroBookPrefabData bookData) {
		// The loop compares every left-side prefab's tid with the returned book's tid. Each match
		// adds one to this instance's count, copies bookData's fields into it and redraws it.
		List<HeroBookPrefab> heroBookPrefabList = heroRaiseAstralPanel.GetComponent<HeroRaiseAstralPanel>().heroBookPrefabList;
		foreach (HeroBookPrefab heroBookPrefab in heroBookPrefabList) {
			if (heroBookPrefab.tid == bookData.tid) {
				++data.num;
				data.color = bookData.color;
				data.callBack = bookData.callBack;
				data.icon = bookData.icon;
				data.id = bookData.id;
				data.tid = bookData.tid;
				SetData(data);
			}
		}
	}
	/// <summary>
	/// 获取剩余可用次数
	/// </summary>
	/// <returns></returns>
	private int getRestAllowBookNum() {
		// Worked example: daily_star_time 5 plus 2 VIP times gives 7. A star_time_remain of 3
		// leaves rightNum 4, and two selected slots bring the result to 2. Any negative result is
		// returned as 0.
		parameters = heroRaiseAstralPanel.GetComponent<HeroRaiseAstralPanel>().parameters;
		// 右侧放置信息
		List<HeroAddBookPrefab> heroAddBookPrefabList = heroRaiseAstralPanel.GetComponent<HeroRaiseAstralPanel>().heroAddBookPrefabList;
		// 剩余次数
		int bookNum = parameters.star_time_remain;
		// 允许的最高次数
		int allBookNum = io.dbManager.GameOptionContainer.daily_star_time+io.dbManager.GetSelfVipFuctionTimes(VipFunctionType.extraFellowStarTime);
		// 可用次数
		int rightNum = allBookNum - bookNum;
		// 当可用次数为0时
		if (rightNum <= 0) {
			return 0;
		}
		// 右侧放置的数量
		foreach (HeroAddBookPrefab heroAddBookPrefab in heroAddBookPrefabList) {
			if (heroAddBookPrefab.isSeleced) {
				--rightNum;
			}
		}
		// 当可用次数不足以放置时
		if (rightNum < 0) {
			return 0;
		}
		return rightNum;
	}
}
