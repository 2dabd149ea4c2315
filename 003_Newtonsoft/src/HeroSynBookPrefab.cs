/*
 * Displays one book in a synthesis list: icon, name and count. It also copies id and tid into
 * public fields that other code can read. The count shows as "x" plus the number, e.g. "x3", and
 * as a plain "0" when empty.
 */
using UnityEngine;
using proto;

public class HeroSynBookPrefab : MonoBehaviour {

	public struct HeroSynBookPrefabData {
		public int id;
		public int tid;
		public string name;
		public int num;
		public string icon;
		/// <summary>
		/// 回调函数用来设置sprite状态
		/// </summary>
		public OneParamaterDelegate<int> callBack;
	}

	public UISprite icon;
	public UILabel num;
	public int id;
	public int tid;
	public UILabel namef;
	private HeroSynBookPrefabData data;
	public void SetData(HeroSynBookPrefabData data) {
		this.data = data;
		icon.spriteName = data.icon;
		tid = data.tid;
		id = data.id;
		namef.text=data.name;
		if (data.num == 0) {
			num.text = "0";
		} else {
			num.text = "x"+data.num.ToString();
		}
	}
}
