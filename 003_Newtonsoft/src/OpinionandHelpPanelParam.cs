
/// <summary>
/// Param of the "OpinionandHelpPanel" help popup. HelpId carries the help text itself.
/// </summary>
public class OpinionandHelpPanelParam
{
    public string title;
    public string HelpId;
}
