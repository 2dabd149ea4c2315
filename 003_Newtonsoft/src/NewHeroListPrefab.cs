/*
 * Draws one fellow entry in a list: icon, color frames, career, name, level, battle power, stars
 * and, when a flags table is wired, markers for attack, defense and pve teams. An id of 0 hides
 * the entry and skips all drawing. CheckMark reloads the fellow and shows newMark only for a
 * fellow in at least one team whose equipment can be changed; ClickButton opens HeroInfoPanel with
 * the stored data.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;


public class NewHeroListPrefab : MonoBehaviour {

		public UISprite icon;
		public UISprite midColor;
		public UISprite smallColor;
		public UISprite carrer;
		public GameObject stars;
		public UILabel namef;
		public UILabel level;
		public UILabel battlePower;
		public List<UISprite> starList;
		public UITable flags;
		public GameObject attack;
		public GameObject defense;
		public GameObject copy;
		public GameObject newMark;

	public pb_fellow_info data;

		public void SetData(pb_fellow_info data){
				if (data.id == 0) {
						this.gameObject.SetActive (false);
			return;
				} else {
						this.gameObject.SetActive(true);
				}
				FellowInfo fellowInfo = io.dbManager.GetFellowInfo (data.type_id);
				this.data = data;
				icon.spriteName = fellowInfo.icon;
				midColor.spriteName = "bigcolor" + data.color;
				smallColor.spriteName = "smallcolor" + data.color;
				carrer.spriteName = "career" + data.career;
				namef.text = fellowInfo.name;
				level.text = "Lv"+data.level;
				battlePower.text = data.fight_force + "";
				if (flags != null) {
					SetTeamFlag();
				}
				// A star value of 0 or less hides the star row; otherwise the first star sprites
				// are lit and the rest dimmed.
				if (data.star <= 0) {
						stars.SetActive (false);
				} else {
						stars.SetActive (true);
						for (int i = 0; i < starList.Count; i++) {
								if (i < data.star) {
										starList [i].spriteName = "xingxing huang@sprite";
								} else {
					starList [i].spriteName = "xingxing huang di@sprite";
								}
						}

				}
		}

	public void CheckMark() {
		if (data == null || data.id == 0) {
			return;
		}
		// data is replaced by the reloaded copy; a null result leaves data null and the mark
		// unchanged.
		data = io.dbManager.GetFellowInfoById(data.id);
		if (data == null) {
			return;
		}
		if (data.teams.Count > 0) {
			if (io.dbManager.CheckFellowEquipsCanBeChange(data)) {
				newMark.SetActive(true);
				return;
			}
		}
		newMark.SetActive(false);
	}

		public void ClickButton(){
		io.panelManager.ShowPanel ("HeroInfoPanel",data);
		}

		void SetTeamFlag(){
		attack.SetActive(false);
		defense.SetActive(false);
		copy.SetActive(false);
		if (IsInTeam(FellowTeamType.attack)) {
			attack.SetActive(true);
		}
		// Any of the three defense teams shows the single defense flag.
		if (IsInTeam(FellowTeamType.defenseOne) ||
		    IsInTeam(FellowTeamType.defenseTwo) ||
		    IsInTeam(FellowTeamType.defenseThree)) {
			defense.SetActive(true);
		}
		if (IsInTeam(FellowTeamType.pve)) {
			copy.SetActive(true);
		}
		// Invoke with a 0 delay schedules Reposition instead of running it inside this call, after
		// the flag changes.
		Invoke("Reposition" , 0);
		}

		void Reposition(){
		flags.Reposition();
		}

		/// <summary>
		/// Fetches the team list for the given type and matches on the fellow id.
		/// </summary>
		bool IsInTeam(FellowTeamType type) {
		fellow_team_reply response = io.dbManager.GetFellowTeamList(type);
		foreach(pb_team_fellow_info info in response.team_fellows){
			if(info.fellow_id == data.id){
				return true;
			}
		}
		return false;
		}
}
