using UnityEngine;
using System.Collections.Generic;
using proto;

/// <summary>
/// Helpers shared by the game scripts. The Compare* methods sort ascending (smallest first);
/// callers that want the best first call Reverse afterwards.
/// </summary>
public static class Utils
{
    /// <summary>
    /// Refresh costs by type (1: market refresh in gold, 2: arena shop refresh in honour), indexed
    /// by the times already used; the last cost repeats. No data table carries them.
    /// </summary>
    private static int[][] refreshCosts = { new int[] { 10, 20, 50, 100 }, new int[] { 50, 100, 150, 200 } };

    /// <summary>
    /// Seconds since 1970 (UTC); safe off the main thread.
    /// </summary>
    public static int SystemTime
    {
        get { return (int)(System.DateTime.UtcNow - new System.DateTime(1970, 1, 1)).TotalSeconds; }
    }

    public static bool StringToInt(string s, out int value)
    {
        return int.TryParse(s, out value);
    }

    /// <summary>
    /// A whole number from min to max, both included.
    /// </summary>
    public static int Random(int min, int max)
    {
        return UnityEngine.Random.Range(min, max + 1);
    }

    public static float Random(float min, float max)
    {
        return UnityEngine.Random.Range(min, max);
    }

    /// <summary>
    /// The value in green, e.g. 12 gives "[00ff00]12[-]"; fractions keep two places at most.
    /// </summary>
    public static string FillColor(float value)
    {
        return "[00ff00]" + value.ToString("0.##") + "[-]";
    }

    /// <summary>
    /// The hex colour, without brackets, of a quality colour id (Data/equip_color).
    /// </summary>
    public static string GetQualityColor(int color)
    {
        return io.dbManager.GetColorValue((ColorType)color).Trim('[', ']');
    }

    public static string GetCareerName(int career)
    {
        return io.dbManager.GetCareerStr(career);
    }

    /// <summary>
    /// Cost of the next refresh of the given type after usedTimes refreshes.
    /// </summary>
    public static int ReflushMarketCount(int type, int usedTimes)
    {
        int[] costs = refreshCosts[type - 1];
        return costs[Mathf.Min(usedTimes, costs.Length - 1)];
    }

    /// <summary>
    /// Score of an item, to pick the better of two: the base values of its table row, its extra
    /// attribute values and its artifact values. Goods that are not equipment score 0.
    /// </summary>
    public static int CountEquipmentSroce(com_pb_goods_info info)
    {
        DBManager db = io.dbManager;
        Equipment equip = db.GetEquipment(info.tid);
        if (equip == null)
        {
            return 0;
        }
        int score = equip.attr1_value + equip.attr2_value;
        foreach (com_pb_attribute attr in info.attributes)
        {
            score += attr.attr_value;
        }
        foreach (com_pb_top_attr_info top in info.top_attrs)
        {
            BaseArtifact artifact = db.GetArtifact(top.top_attr_id);
            if (artifact != null)
            {
                score += artifact.attr_value * top.top_attr_level;
            }
        }
        return score;
    }

    /// <summary>
    /// The lines describing an item, each with its label style: the name first, then the base
    /// attribute (a range for weapons, subtype 18), the extra attributes, the artifact attributes
    /// and the stones. Mode 2 (the detail panel, which draws its sockets itself) leaves out the
    /// stones.
    /// </summary>
    public static List<KeyValuePair<AttrLabelType, string>> EquipmentAttributeMosaic(com_pb_goods_info info, int mode = 1)
    {
        DBManager db = io.dbManager;
        Equipment equip = db.GetEquipment(info.tid);
        List<KeyValuePair<AttrLabelType, string>> list = new List<KeyValuePair<AttrLabelType, string>>();

        string name = "Lv" + equip.level + " " + equip.name;
        if (info.stren > 0)
        {
            name += "+" + info.stren;
        }
        list.Add(new KeyValuePair<AttrLabelType, string>(AttrLabelType.attrTypeName, "[" + GetQualityColor(info.color) + "]" + name + Colour.End));

        int attrType = 0;
        StringToInt(equip.attr1_type, out attrType);
        string value = equip.subtype == "18" ? equip.attr1_value + "-" + equip.attr2_value : equip.attr1_value.ToString();
        list.Add(new KeyValuePair<AttrLabelType, string>(AttrLabelType.attrTypeValueContent, db.GetAttributeName(attrType) + " " + value));

        foreach (com_pb_attribute attr in info.attributes)
        {
            list.Add(new KeyValuePair<AttrLabelType, string>(AttrLabelType.attrTypeAddContent, Colour.green + db.GetAttributeName(attr.attr_type) + "+" + attr.attr_value + Colour.End));
        }
        foreach (com_pb_top_attr_info top in info.top_attrs)
        {
            BaseArtifact artifact = db.GetArtifact(top.top_attr_id);
            int artifactValue = artifact.attr_value * top.top_attr_level;
            // As the artifact panels show them: types 53, 68 and 69 are plain values, the others
            // tenths of a percent.
            string text = db.GetAttributeName(artifact.attr_type) + "+";
            if (artifact.attr_type == 53 || artifact.attr_type == 68 || artifact.attr_type == 69)
            {
                text += artifactValue;
            }
            else
            {
                text += (artifactValue / 10f) + "%";
            }
            list.Add(new KeyValuePair<AttrLabelType, string>(AttrLabelType.attrTypeArtifactContent, Colour.yellow + text + Colour.End));
        }
        if (mode != 2)
        {
            foreach (com_pb_equip_stone stone in info.stones)
            {
                list.Add(new KeyValuePair<AttrLabelType, string>(AttrLabelType.attrTypeDiamondContent, Colour.blue + db.GetStone(stone.stone_tid).name + Colour.End));
            }
        }
        return list;
    }

    /// <summary>
    /// One tip per player attribute that changed, e.g. after equipping.
    /// </summary>
    public static void ShowAbbChange(com_pb_player_info oldInfo, com_pb_player_info newInfo)
    {
        DBManager db = io.dbManager;
        ShowChange(db.GetText(11053), oldInfo.fight_force, newInfo.fight_force);
        ShowChange(db.GetText(11057), oldInfo.str, newInfo.str);
        ShowChange(db.GetText(11059), oldInfo.dex, newInfo.dex);
        ShowChange(db.GetText(11061), oldInfo.intellegent, newInfo.intellegent);
        ShowChange(db.GetText(11063), oldInfo.endurance, newInfo.endurance);
        ShowChange(db.GetText(11067), oldInfo.min_damage, newInfo.min_damage);
        ShowChange(db.GetText(11068), oldInfo.max_damage, newInfo.max_damage);
        ShowChange(db.GetText(11069), oldInfo.armor, newInfo.armor);
        ShowChange(db.GetText(11071), oldInfo.phydef, newInfo.phydef);
        ShowChange(db.GetText(11073), oldInfo.magdef, newInfo.magdef);
        ShowChange(db.GetText(11075), oldInfo.crit, newInfo.crit);
        ShowChange(db.GetText(11077), oldInfo.hit, newInfo.hit);
        ShowChange(db.GetText(11079), oldInfo.dodge, newInfo.dodge);
        ShowChange(db.GetText(11081), oldInfo.tenacity, newInfo.tenacity);
    }

    /// <summary>
    /// One tip per fellow attribute that changed, e.g. after an upgrade.
    /// </summary>
    public static void ShowHeroAbbChange(pb_fellow_info oldInfo, pb_fellow_info newInfo)
    {
        DBManager db = io.dbManager;
        ShowChange("LV{0}", oldInfo.level, newInfo.level);
        ShowChange("HP: {0}", oldInfo.hp, newInfo.hp);
        ShowChange("MP: {0}", oldInfo.mp, newInfo.mp);
        ShowChange(db.GetText(11145), oldInfo.str, newInfo.str);
        ShowChange(db.GetText(11147), oldInfo.dex, newInfo.dex);
        ShowChange(db.GetText(11149), oldInfo.intel, newInfo.intel);
        ShowChange(db.GetText(11151), oldInfo.endu, newInfo.endu);
        ShowChange(db.GetText(11153), oldInfo.min_damage, newInfo.min_damage);
        ShowChange(db.GetText(11154), oldInfo.max_damage, newInfo.max_damage);
        ShowChange(db.GetText(11155), oldInfo.armor, newInfo.armor);
        ShowChange(db.GetText(11146), oldInfo.phy_def, newInfo.phy_def);
        ShowChange(db.GetText(11150), oldInfo.mag_def, newInfo.mag_def);
        ShowChange(db.GetText(11158), oldInfo.crit, newInfo.crit);
        ShowChange(db.GetText(11159), oldInfo.hit, newInfo.hit);
        ShowChange(db.GetText(11160), oldInfo.dodge, newInfo.dodge);
        ShowChange(db.GetText(11161), oldInfo.tenacity, newInfo.tenacity);
    }

    /// <summary>
    /// The format gets the signed change: "+5" in green, "-5" in red.
    /// </summary>
    private static void ShowChange(string format, int oldValue, int newValue)
    {
        int change = newValue - oldValue;
        if (change != 0)
        {
            io.Tips(string.Format(format, (change > 0 ? Colour.green + "+" : Colour.red) + change + Colour.End));
        }
    }

    /// <summary>
    /// A tip naming a received mail attachment and its count.
    /// </summary>
    public static void ShowGetGoods(pb_mail_goods_one goods)
    {
        DBManager db = io.dbManager;
        string name = goods.goods_tid.ToString();
        if (db.GetGoods(goods.goods_tid) != null)
        {
            name = db.GetGoods(goods.goods_tid).name;
        }
        else if (db.GetEquipment(goods.goods_tid) != null)
        {
            name = db.GetEquipment(goods.goods_tid).name;
        }
        else if (db.GetFellowInfo(goods.goods_tid) != null)
        {
            name = db.GetFellowInfo(goods.goods_tid).name;
        }
        io.Tips(Colour.green + name + "×" + goods.goods_num + Colour.End);
    }

    public static int CompareActivityById(pb_activity_info x, pb_activity_info y)
    {
        return x.activity_id.CompareTo(y.activity_id);
    }

    /// <summary>
    /// Rank 1 first.
    /// </summary>
    public static int CompareArenaRankingByRanking(com_pb_player_list_info x, com_pb_player_list_info y)
    {
        return x.rank.CompareTo(y.rank);
    }

    public static int CompareFellowByColorTypeLevel(pb_fellow_info x, pb_fellow_info y)
    {
        if (x.color != y.color)
        {
            return x.color.CompareTo(y.color);
        }
        if (x.type_id != y.type_id)
        {
            return x.type_id.CompareTo(y.type_id);
        }
        return x.level.CompareTo(y.level);
    }

    /// <summary>
    /// By the number of teams the fellow stands in, then fight force, then colour, type and level.
    /// </summary>
    public static int CompareFellowByTeamsBattleColorTypeLevel(pb_fellow_info x, pb_fellow_info y)
    {
        int xTeams = TeamCount(x.id);
        int yTeams = TeamCount(y.id);
        if (xTeams != yTeams)
        {
            return xTeams.CompareTo(yTeams);
        }
        if (x.fight_force != y.fight_force)
        {
            return x.fight_force.CompareTo(y.fight_force);
        }
        return CompareFellowByColorTypeLevel(x, y);
    }

    private static int TeamCount(int fellowId)
    {
        int count = 0;
        for (int type = (int)FellowTeamType.pve; type <= (int)FellowTeamType.defenseThree; type++)
        {
            fellow_team_reply team = io.dbManager.GetFellowTeamList((FellowTeamType)type);
            foreach (pb_team_fellow_info member in team.team_fellows)
            {
                if (member.fellow_id == fellowId)
                {
                    count++;
                }
            }
        }
        return count;
    }

    /// <summary>
    /// Table rows: by colour, then id.
    /// </summary>
    public static int CompareFellowListByColorTypeLevel(FellowInfo x, FellowInfo y)
    {
        if (x.color != y.color)
        {
            return x.color.CompareTo(y.color);
        }
        return x.id.CompareTo(y.id);
    }

    /// <summary>
    /// Items with artifact attributes above the others, then by colour, then score.
    /// </summary>
    public static int CompareGoodsByTopColorScore(com_pb_goods_info x, com_pb_goods_info y)
    {
        if (x.top_attrs.Count != y.top_attrs.Count)
        {
            return x.top_attrs.Count.CompareTo(y.top_attrs.Count);
        }
        if (x.color != y.color)
        {
            return x.color.CompareTo(y.color);
        }
        return x.score.CompareTo(y.score);
    }

    /// <summary>
    /// Items with artifact attributes above the others, then by colour, then type id.
    /// </summary>
    public static int CompareGoodsByTopColorTid(com_pb_goods_info x, com_pb_goods_info y)
    {
        if (x.top_attrs.Count != y.top_attrs.Count)
        {
            return x.top_attrs.Count.CompareTo(y.top_attrs.Count);
        }
        if (x.color != y.color)
        {
            return x.color.CompareTo(y.color);
        }
        return x.tid.CompareTo(y.tid);
    }

    public static int CompareGoodsItemByTid(com_pb_goods_info x, com_pb_goods_info y)
    {
        return x.tid.CompareTo(y.tid);
    }

    /// <summary>
    /// State 1 (reached, to be taken) first, then by gift id.
    /// </summary>
    public static int CompareGpaByStateAndId(pb_gpa_info x, pb_gpa_info y)
    {
        if (x.state != y.state)
        {
            return x.state.CompareTo(y.state);
        }
        return x.gpa_cur_id.CompareTo(y.gpa_cur_id);
    }

    public static int CompareHeroTeamIndex(pb_team_fellow_info x, pb_team_fellow_info y)
    {
        return x.team_index.CompareTo(y.team_index);
    }

    public static int CompareHeroactivityBySubId(pb_activity_cell_info x, pb_activity_cell_info y)
    {
        return x.a_sub_id.CompareTo(y.a_sub_id);
    }

    /// <summary>
    /// By drop id, whose range gives the type: common goods, then equipment (10...), then goods.
    /// </summary>
    public static int CompareQuickBattleDropByType(pb_battle_drop x, pb_battle_drop y)
    {
        return x.drop_type_id.CompareTo(y.drop_type_id);
    }

    public static int CompareRoleSkillByIndex(com_pb_skill_info x, com_pb_skill_info y)
    {
        return x.index.CompareTo(y.index);
    }

    public static int CompareServerListById(Servers x, Servers y)
    {
        return x.id.CompareTo(y.id);
    }

    /// <summary>
    /// Steps of one guide (Data/guide1) by their finish value, the step's place in the guide.
    /// </summary>
    public static int CpmpareGuideByIndex(NewGuideData x, NewGuideData y)
    {
        return x.finish.CompareTo(y.finish);
    }
}
