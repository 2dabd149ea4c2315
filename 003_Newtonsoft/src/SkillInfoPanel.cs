using UnityEngine;

/// <summary>
/// A skill's details; Param is the skill's tid (DragIcon opens it on a tap).
/// </summary>
public class SkillInfoPanel : BasePanel
{
    public SkillDesPrefab des;

    public override void InitUIData()
    {
        BaseSkill skill = io.dbManager.GetSkill((int)Param);
        SkillDesPrefab.SkillDesPrefabData data = new SkillDesPrefab.SkillDesPrefabData();
        data.icon = skill.icon;
        data.name = skill.name;
        data.mp = skill.mp;
        data.des = skill.desc;
        data.level = skill.level;
        data.level_desc = "Lv." + skill.level;
        des.SetData(data);
    }
}
