using UnityEngine;

/// <summary>
/// The skill panel's page. pagetype picks the skill list DragIcon checks: the battle skills, the
/// arena skills or the defence team's skills (DBManager.GetSkillListByType); no script sets it,
/// so it stays skillpanel.
/// </summary>
public class SkillPage : BasePanel
{
	public enum PageType
	{
		skillpanel,
		competitivepanel,
		Defensepanel,
	}

	public static PageType pagetype;
}
