using UnityEngine;

/// <summary>
/// The help and notice popup. Param is an OpinionandHelpPanelParam, whose HelpId holds the text
/// itself; closeCallBack is raised when the popup closes.
/// </summary>
public class OpinionandHelpPanel : BasePanel
{
	public UILabel title;
	public UILabel content;

	public static event NullParamaterDelegate closeCallBack;

	public override void InitUIData()
	{
		OpinionandHelpPanelParam param = (OpinionandHelpPanelParam)Param;
		title.text = param.title;
		content.text = param.HelpId;
	}

	public override void ClosePanel()
	{
		if (closeCallBack != null)
			closeCallBack();
		base.ClosePanel();
	}
}
