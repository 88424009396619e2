/// <summary>
/// Defines keys for a sent chat, a pushed chat message and entering chat.
/// </summary>
public class ChatNote
{
    public const string MV_GET_SEND_CHAT_SUCC = "mv_get_send_chat_succ";
    public const string MV_CHAT_PUSH_SUCC = "mv_chat_push_succ";

    public const string MV_ENTER_CHAT_SUCC = "mv_enter_chat_succ";
}
