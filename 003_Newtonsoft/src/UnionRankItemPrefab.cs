/*
 * Fills one crystal-ranking row from the CrystalRankInfo given to DoSetData. The name, level,
 * rounds and two reward lines use database texts as prefixes, and a reward that is exactly the
 * empty string shows text 100177 instead. Medal, medal2 and frame are hidden first. Ranks 1 to 3
 * then show a medal, a framed background and an extra-award line read from the matching game
 * option. Any other rank clears that line and shows only medal2.
 */
using UnityEngine;

public class UnionRankItemPrefab : NGUIPopulatorBaseItem
{
		public UISprite bigColor;
		public UISprite medal;
		public UISprite medal2;
		public UILabel rankLabel;
		public UILabel nameLabel;
		public UILabel level;
	public UILabel round;
	public UILabel maxRound;
	public UILabel reward;
	public UILabel unionMemberReward;
	public UILabel rankReward;
	public UISprite sprite;
		CrystalRankInfo info;
		protected override void DoSetData (IDataHolder data)
		{
				DBManager dbManager = io.dbManager;
				// data must be a CrystalRankInfo; otherwise info is null and the next line throws.
				info = data as CrystalRankInfo;
				nameLabel.text = info.name;
				level.text = dbManager.GetText (100043) + info.level;
				medal.gameObject.SetActive (false);
				medal2.gameObject.SetActive (false);
				bigColor.gameObject.SetActive (false);
				round.text = dbManager.GetText (200145) + info.round;
				maxRound.text = dbManager.GetText (200146) + info.maxRound;

				// The bracketed codes are NGUI colour markup: only the prefix is coloured, and [-]
				// ends the colour.
				if (info.reward == string.Empty)
					reward.text = "[ebe207]" + dbManager.GetText (200147) + "[-]" + dbManager.GetText (100177);
				else 
				reward.text = "[ebe207]" + dbManager.GetText (200147) + "[-]" + info.reward;

				if (info.unionMemberReward == string.Empty)
					unionMemberReward.text = "[ebe207]" + dbManager.GetText (200149) + "[-]" + dbManager.GetText (100177);
				else 
				unionMemberReward.text = "[ebe207]" + dbManager.GetText (200149) + "[-]" + info.unionMemberReward;
				// The background sprite follows the name label's current width plus 50.
				sprite.width = nameLabel.width +50;
				GameOptions gameOptions=dbManager. GameOptionContainer;
				switch (info.rank) {
				case 1:
					// The option must have the form "[id,count]": for example "[1001,5]" becomes
					// "1001,5", then id 1001 and count "5", and the text reads the prefix, the
					// goods name and "x5". Any other shape makes int.Parse or the indexing throw.
					string _str0 =gameOptions. guild_battle_crystal_union_rank1_ext_award;
					_str0 = _str0.Replace ("[", string.Empty);
					_str0 = _str0.Replace ("]", string.Empty);
					string[] _rankReward0 = _str0.Split (',');
					rankReward.text =dbManager. GetText (200093) + dbManager.GetGoods (int.Parse (_rankReward0 [0])).name + "x" + _rankReward0 [1];

						medal2.gameObject.SetActive (false);
						medal.spriteName = "diyiming";
						medal.MakePixelPerfect ();
						bigColor.spriteName = "jinbiankuang@sprite";
						bigColor.gameObject.SetActive (true);
						medal.gameObject.SetActive (true);
						break;
				case 2:
					string _str1 = gameOptions. guild_battle_crystal_union_rank2_ext_award;
					_str1 = _str1.Replace ("[", string.Empty);
					_str1 = _str1.Replace ("]", string.Empty);
					string[] _rankReward1 = _str1.Split (',');
					rankReward.text = dbManager.GetText (200093) + dbManager.GetGoods (int.Parse (_rankReward1 [0])).name + "x" + _rankReward1 [1];

						medal2.gameObject.SetActive (false);
						medal.spriteName = "dierming";
						medal.MakePixelPerfect ();
						bigColor.spriteName = "yinbiankuang@sprite";
						bigColor.gameObject.SetActive (true);
						medal.gameObject.SetActive (true);
						break;
				case 3:
					string _str2 = gameOptions. guild_battle_crystal_union_rank3_ext_award;
					_str2 = _str2.Replace ("[", string.Empty);
					_str2 = _str2.Replace ("]", string.Empty);
					string[] _rankReward2 = _str2.Split (',');
					rankReward.text = dbManager.GetText (200093) + dbManager.GetGoods (int.Parse (_rankReward2 [0])).name + "x" + _rankReward2 [1];

						medal2.gameObject.SetActive (false);
						medal.spriteName = "disanming";
						medal.MakePixelPerfect ();
						bigColor.spriteName = "tongbiankuang@sprite";
						bigColor.gameObject.SetActive (true);
						medal.gameObject.SetActive (true);
						break;
				// Unlike ranks 1 to 3, this branch does not change medal.spriteName, because the
				// medal stays hidden.
				default:
						rankReward.text = string.Empty;
						medal.gameObject.SetActive (false);
						bigColor.gameObject.SetActive (false);
						medal2.gameObject.SetActive (true);
						break;
				}

				// The plain number is written for every rank, including 0.
				rankLabel.text = info.rank.ToString ();
		}
}
