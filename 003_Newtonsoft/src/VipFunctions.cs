/// <summary>
/// One row of Data/base_vip: what each VIP level allows.
/// </summary>
public class VipFunctions
{
    public int level;
    public int buy_boss_time;
    public int buy_gold_time;
    public int can_clean_boss;
    public int mall_extra_cell;
    public int quick_battle_time;
    public int boss_extra_drop_id;
    public int buy_challenge_time;
    public int roulette;
    public int defence_team_num;
    public int buy_advance_dungeon_time;
    public int extra_fellow_star_time;
    public int can_auto_guild_war;
}
