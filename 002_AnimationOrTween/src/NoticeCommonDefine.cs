/// <summary>
/// Notice names read as NoticeCommonDefine; each equals the constant that the sender or listener spells out.
/// </summary>
public class NoticeCommonDefine
{
    public const string MV_CHOOSE_GAME_SERVER_SUCC = LoginNote.MV_CHOOSE_GAME_SERVER_SUCC;
    public const string MV_DEL_MAIL_SUCC = MailNode.MV_DEL_MAIL_SUCC;
    public const string MV_GET_GAME_SERVER_LIST_SUCC = LoginNote.MV_GET_GAME_SERVER_LIST_SUCC;
    public const string MV_GET_MAILLIST_SUCC = MailNode.MV_GET_MAILLIST_SUCC;
    public const string MV_MODIFY_FORCE_SUCC = LoginNote.MV_MODIFY_FORCE_SUCC;
    public const string MV_MODIFY_NICK_SUCC = LoginNote.MV_MODIFY_NICK_SUCC;
    public const string MV_REGISTER_SUCC = LoginNote.MV_REGISTER_SUCC;
    public const string MV_SEND_MAIL_ISVIEW_SUCC = MailNode.MV_SEND_MAIL_ISVIEW_SUCC;
    public const string MV_SEND_MAIL_SUCC = MailNode.MV_SEND_MAIL_SUCC;
    public const string MV_TENCENT_MSDK_LOGIN_SUCC = LoginNote.MV_TENCENT_MSDK_LOGIN_SUCC;
}
