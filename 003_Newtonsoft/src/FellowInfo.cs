/*
 * A plain data row with no behaviour: every field is public and set from outside, and most stats
 * come as a base value beside a matching _step value, such as str and str_step.
 */
using System.Collections.Generic;

/// <summary>
/// One row of Data/base_fellow. DBManager fills skillIDs and haloIDs from the bracketed skills and halos.
/// </summary>
public class FellowInfo
{
    public int id;
    public string name;
    public string icon;
    public int color;
    public int career;
    public string skills;
    public string halos;
    /// <summary>
    /// Null until DBManager fills it, since the field has no initializer; skills keeps the raw
    /// text.
    /// </summary>
    public List<int> skillIDs;
    public List<int> haloIDs;
    public int need_piece_id;
    public int nedd_piece_num;
    public int str;
    public int str_step;
    public int endu;
    public int endu_step;
    public int dex;
    public int dex_step;
    public int intell;
    /// <summary>
    /// The intell stat's partner is named int_step, not intell_step, so pairing fields by name
    /// needs this case by hand.
    /// </summary>
    public int int_step;
    public int hp;
    public int hp_step;
    public int mp;
    public int mp_step;
    public int min_damage;
    public int min_damage_step;
    public int max_damage;
    public int max_damage_step;
    public int phy_def;
    public int phy_def_step;
    public int mag_def;
    public int mag_def_step;
    public int hit;
    public int hit_step;
    public int crit;
    public int crit_step;
    public int dodge;
    public int dodge_step;
    public int tenacity;
    public int tenacity_step;
    public int armor_step;
}
