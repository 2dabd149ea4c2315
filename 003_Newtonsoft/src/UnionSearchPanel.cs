/*
 * Guild search dialog that listens for network messages only while shown. SearchUnion sends a
 * guild_search_request with the input text if it is not empty. When a message of that package type
 * arrives, the panel shows a red not-found tip if the database's guild list is empty, and
 * otherwise closes.
 */
using UnityEngine;

public class UnionSearchPanel : BasePanel
{

		public UIInput input;
		private TweenScale tween;
		public override void AppInit (string panelName)
		{
				tween = this.gameObject.GetComponent<TweenScale> ();
				this.panelName = panelName;
				io.panelManager.SetPanelMutexType (this.panelName, "unionsearch");
		}

		public override void InitUIData ()
		{
				tween.PlayForward ();
				// Subscribed on every show and removed in DestroyUIData; the new delegate there
				// still matches, because delegates with the same method and target compare equal.
				io.networkManager.OnReceiveMessage += new ReceiveMessageDelegate (ReceiveMessage);
		}

		public override void DestroyUIData ()
		{
				tween.ResetToBeginning ();
				io.networkManager.OnReceiveMessage -= new ReceiveMessageDelegate (ReceiveMessage);
		}


		public void SearchUnion ()
		{
				if (input.value.Length > 0) {
						proto.guild_search_request request = new proto.guild_search_request{
								search_str = input.value
						};
						io.networkManager.Send (Package.guild_search_request, io.protoManager.Serialize (request));
				}
		}

		public void ReceiveMessage (Package type)
		{
				if (type == Package.guild_search_request) {
						// The outcome is read from io.dbManager.glist, not from the message.
						if (io.dbManager.glist.Count == 0) {
								io.Tips ("[ff0000]" + io.dbManager.GetText (100159) + "[-]");
						} else {
								ClosePanel ();
						}
				}
		}
}
