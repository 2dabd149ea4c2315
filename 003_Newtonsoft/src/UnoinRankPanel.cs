/*
 * Panel in the union mutex group whose show and hide hooks do nothing; ColsePanel hides it by the
 * panelName that AppInit stores.
 */
using UnityEngine;

public class UnoinRankPanel : BasePanel
{
    
		public override void AppInit (string panelName)
		{
				this.panelName = panelName;
				io.panelManager.SetPanelMutexType (this.panelName, "union");
		}

		public override void InitUIData ()
		{
		}

		public override void DestroyUIData ()
		{
		}

		public void ColsePanel ()
		{
				io.panelManager.HidePanel (panelName);
		}
}
