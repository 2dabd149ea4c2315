/*
 * Has no UI data of its own; AppInit only records the name and sets an empty mutex type.
 */
using UnityEngine;
using proto;

public class ArenaMessagePanel : BasePanel {

	public override void AppInit (string panelName){
		
		this.panelName = panelName;	
		io.panelManager.SetPanelMutexType(this.panelName, string.Empty);
  	}
  
	public override void InitUIData () { 	
	}
	
	public override void DestroyUIData () {
		
	}
}
