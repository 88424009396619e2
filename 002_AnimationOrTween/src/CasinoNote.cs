/// <summary>
/// Holds the three casino keys: opening the casino, an auto-sell result and an exchange result.
/// </summary>
public class CasinoNote
{
    //打开赌馆
    public const string MV_OPEN_CASINO = "mv_open_casino";
    //自动出售成功
    public const string MV_AUTO_SELL_SUCC = "mv_auto_sell_succ";
    //赌馆兑换成功
    public const string MV_EXCHANGE_SUCC = "mv_exchange_succ";    
}
