/// <summary>
/// Defines keys for the player's own card-chip data, the chip store and chip exchange.
/// </summary>
public class ChipNote
{
    //获取碎片信息
    public const string MV_GET_MY_CARD_CHIP_SUCC = "mv_get_my_card_chip_succ";
    public const string MV_GET_CARD_CHIP_STORE_SUCC = "mv_get_card_chip_store_succ";
    public const string MV_GET_CARD_CHIP_EXCHANGE_SUCC = "mv_get_card_chip_exchange_succ";
}
