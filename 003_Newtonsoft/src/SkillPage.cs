using UnityEngine;

/// <summary>
/// The skill panel's page. pagetype is the tab now shown: the battle skills, the arena skills or
/// the defence team's skills (DBManager.GetSkillListByType).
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
