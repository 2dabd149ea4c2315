/*
 * Start registers a click handler on its own GameObject and OnDestroy removes it; each click shows
 * panelName, and with doClear set it first hides every panel and re-shows BottomButtonsPanel.
 */
using UnityEngine;

public class ClickButton2Panel : MonoBehaviour
{

		public string panelName;
		public bool doClear;


		void Start ()
		{
				UIEventListener.Get (this.gameObject).onClick += ClickButton;
		}

		void ClickButton (GameObject go)
		{
				if (doClear) {
						io.panelManager.HideAll ();
						io.panelManager.ShowPanel ("BottomButtonsPanel");
				}
				io.panelManager.ShowPanel (panelName);
		}
    
		void OnDestroy ()
		{
				UIEventListener.Get (this.gameObject).onClick -= ClickButton;
		}
}
