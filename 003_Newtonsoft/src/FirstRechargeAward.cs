/// <summary>
/// One first-charge award, built by DBManager from game_options.
/// </summary>
public class FirstRechargeAward
{
    public int id;
    public int num;
}
