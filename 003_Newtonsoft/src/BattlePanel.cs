using UnityEngine;

/// <summary>
/// The main battle panel. LeaveBattlePanelEvent tells whether the player left it (true) or came
/// to it (false); BottomButtonsPanel switches the music on it.
/// </summary>
public class BattlePanel : BasePanel
{
	public static event OneParamaterDelegate<bool> LeaveBattlePanelEvent;

	public override void InitUIData()
	{
		if (LeaveBattlePanelEvent != null)
			LeaveBattlePanelEvent(false);
	}

	public override void DestroyUIData()
	{
		if (LeaveBattlePanelEvent != null)
			LeaveBattlePanelEvent(true);
	}
}
