/// <summary>
/// Notice names read as GameNotify; each equals the constant that the sender or listener spells out.
/// </summary>
public class GameNotify
{
    public const string CLIENT_FORCE_UPDATE = GameNote.CLIENT_FORCE_UPDATE;
    public const string GAME_RESTART = GameNote.GAME_RESTART;
    public const string GS_CONNECT_SUCC = GameNote.GS_CONNECT_SUCC;
    public const string GS_DISCONNECT_HANDLE = GameNote.GS_DISCONNECT_HANDLE;
    public const string MV_ENTER_GAME_SUCC = PlayerNote.MV_ENTER_GAME_SUCC;
    public const string MV_LOGIN_BY_OTHER_SUCC = PlayerNote.MV_LOGIN_BY_OTHER_SUCC;
    public const string MV_PLAY_TITLE_MOVIE = PlayerNote.MV_PLAY_TITLE_MOVIE;
    public const string MV_START_ENTER_FORCE = LoginNote.MV_START_ENTER_FORCE;
    public const string NETWORK_ERROR = GameNote.NETWORK_ERROR;
    public const string PRE_LOAD_OK = GameNote.PRE_LOAD_OK;
    public const string XML_LOAD_SUCC = GameNote.XML_LOAD_SUCC;
}
