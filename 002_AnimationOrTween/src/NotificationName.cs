/// <summary>
/// Notice names read as NotificationName; each equals the constant that the sender or listener spells out.
/// </summary>
public class NotificationName
{
    public const string mv_auto_sell_succ = CasinoNote.MV_AUTO_SELL_SUCC;
    public const string mv_exchange_succ = CasinoNote.MV_EXCHANGE_SUCC;
    public const string mv_open_casino = CasinoNote.MV_OPEN_CASINO;
    public const string mv_send_chat_succ = MailNode.MV_SEND_CHAT_SUCC;
}
