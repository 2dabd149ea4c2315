/*
 * Wraps a HeroListPrefab in a team slot. SetState records the team type only when the hero has
 * data, and ClickChangeButton opens HeroTakeFieldPanel with that type. ClickButton passes the hero
 * prefab to the data's callback.
 */
using UnityEngine;

public class HeroTeamObject : MonoBehaviour {

	public HeroListPrefab herofab;

	public GameObject close;
	public UILabel closeDes;
	public GameObject changeButton;
	private FellowTeamType type;
	public void SetState(FellowTeamType param) {
		// With no hero data, type keeps its earlier value, which is the enum default before any
		// successful call.
		if (herofab.data == null) {
			return;
		}
		this.type = param;
	}

	public void ClickButton() {
		herofab.data.callback(herofab);
	}

	public void ClickChangeButton() {
		io.panelManager.ShowPanel("HeroTakeFieldPanel", type);
	}
}
