using UnityEngine;

/// <summary>
/// Notification names for the shop, prestige and honor purchases, item details, VIP info and
/// consumable cards.
/// </summary>
public class StoreNote
{

    /// <summary>
    /// 请求商城数据成功
    /// </summary>
    public const string MV_GET_STORE_MAIN_SUCC = "mv_get_store_main_succ";

    /// <summary>
    /// 兑换物品成功
    /// </summary>
    public const string MV_STORE_EXCHANGE_SUCC = "mv_store_exchange_succ";

    /// <summary>
    /// 兑换物品至少选择一个
    /// </summary>
    public const string MV_STORE_EXCHANGE_ERR = "mv_store_exchange_err";

    /// <summary>
    /// 先锋物品列表请求成功
    /// </summary>
    public const string MV_LIFECARD_GOODS_SUCC = "mv_lifecard_goods_succ";


    /// <summary>
    /// 请求声望购买商品数据成功
    /// </summary>
    public const string MV_GET_PRESTIGE_BUY_SUCC = "mv_get_prestige_buy_succ";

    /// <summary>
    /// 请求声望信息成功
    /// </summary>
    public const string MV_GET_PRESTIGE_SUCC = "mv_get_prestige_succ";


    /// <summary>
    /// 请求荣誉信息成功
    /// </summary>
    public const string MV_GET_HONOR_SUCC = "mv_get_honor_succ";


    /// <summary>
    /// 购买物品成功
    /// </summary>
    public const string MV_GET_HONOR_EXCHANGE_SUCC = "mv_get_honor_exchange_succ";

    /// <summary>
    ///获得道具详情成功
    /// </summary>
    public const string MV_GET_STORE_ITEM_INFO_SUCC = "mv_get_store_item_info_succ";


    /// <summary>
    /// 获取Vip信息
    /// </summary>
    public const string MV_GET_VIP_LIST_SUCC = "mv_get_vip_list_succ";

    /// <summary>
    /// 获取消耗卡
    /// </summary>
    public const string MV_GET_COST_CARD_SUCC = "mv_get_cost_card_succ";

    /// <summary>
    /// 购买消耗卡
    /// </summary>
    public const string MV_BUY_COST_CARD_SUCC = "mv_buy_cost_card_succ";
}
