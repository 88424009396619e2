/// <summary>
/// Window prefab paths; each equals UIManager's path constant.
/// </summary>
public class EWindow
{
    public const string BigCardWin = UIManager.BIG_CARD_WIN;
    public const string GayInfoWin = UIManager.GAY_INFO_WIN;
    public const string GayListWin = UIManager.GAY_LIST_WIN;
    public const string GayMenuWin = UIManager.GAY_MENU_WIN;
}
