
/// <summary>
/// First-open flags in DBManager.LoginState, kept in this order under the custom key
/// "LoginFirstOpen".
/// </summary>
public class PanelLoginState
{
    public int battleState;
    public int battleChooseMapState;
    public int smeltingState;
    public int skillState;
    public int shopState;
    public int playerInfoState;
    public int helpState;
    public int makeEquiState;
    public int quickBattle;
}
