/// <summary>
/// The single object of Data/game_options.
/// </summary>
public class GameOptions
{
    /// <summary>
    /// Level thresholds are plain ints, so a reader compares them directly without parsing.
    /// </summary>
    public int level_limit;
    public int build_level_limit;
    public int advance_dungeon_open_levellimit;
    public int arena_level_limit;
    public int role_arena_level_limit;
    public int skill1_level;
    public int skill2_level;
    public int skill3_level;
    public int skill4_level;
    public string buy_challenge_cost;
    public string arena_def_first_buy_cost;
    public string buy_boss_challenge;
    public string buy_quick_battle;
    public string buy_coin_costs;
    public int buy_coin_base;
    public int buy_coin_level_add;
    public string first_charge_gift;
    /// <summary>
    /// Time points are kept as one text, as is boss_start_points, so whatever reads them has to
    /// split the string itself.
    /// </summary>
    public string group_battle_start_time_points;
    public string halo1_active_cost;
    public string halo2_active_cost;
    public string halo3_active_cost;
    public string arena_role_halo1_cost;
    public string arena_role_halo2_cost;
    public string arena_role_halo3_cost;
    public string extend_bag_cost;
    public int gold_box_price;
    public int diamond_box_price;
    /// <summary>
    /// ten_box_cutoff is the only float here; every other number is an int, and each cost or award
    /// list is a string.
    /// </summary>
    public float ten_box_cutoff;
    public int buy_box_notify_start_level;
    public int daily_star_time;
    public int defence_team3_vip_level;
    public int defence_team4_vip_level;
    public string kick_team_member_costs;
    public string boss_start_points;
    public int guild_battle_crystal_level_limit;
    /// <summary>
    /// The extra awards take one string field per rank, for role and union apart, instead of a
    /// list, so a fourth rank would need new fields.
    /// </summary>
    public string guild_battle_crystal_role_rank1_ext_award;
    public string guild_battle_crystal_role_rank2_ext_award;
    public string guild_battle_crystal_role_rank3_ext_award;
    public string guild_battle_crystal_union_rank1_ext_award;
    public string guild_battle_crystal_union_rank2_ext_award;
    public string guild_battle_crystal_union_rank3_ext_award;
}
