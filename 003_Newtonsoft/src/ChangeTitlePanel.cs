/*
 * Requests the title list each time the panel opens and reacts to the getTitleList reply only when
 * its result is 1. The handler is subscribed before the request goes out and is removed in
 * DestroyUIData.
 */
using UnityEngine;

public class ChangeTitlePanel : BasePanel {

	private TweenScale tween;
	
	// Use this for initialization
	public override void AppInit(string panelName) {
		this.panelName = panelName;
		io.panelManager.SetPanelMutexType(this.panelName, "ChangeTitle");
		tween = gameObject.GetComponent<TweenScale>();
	}
	
	public override void InitUIData() {
		tween.PlayForward();
		io.networkManager.OnReceiveMessage += ReceiveMessage;
		io.networkManager.Send(Package.getTitleList,null);
	}

	public override void DestroyUIData() {
		io.networkManager.OnReceiveMessage -= ReceiveMessage;
		tween.ResetToBeginning();
	}

	public void ColsePanel() {
		io.panelManager.HidePanel( panelName );
	}

	private void ReceiveMessage(Package type) {
		if (type == Package.getTitleList && io.dbManager.TitleListReply.result == 1) {
			UpdateUI();
		}
	}

	private void UpdateUI()
	{
		
	}
}
