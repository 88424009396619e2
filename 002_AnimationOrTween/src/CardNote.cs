/// <summary>
/// Defines keys for card-group and owned-card updates, strengthening, single and multi selection,
/// in-group flags for cards and runes, and a buy-cost result. The two selection keys carry the VV_
/// prefix and the rest carry MV_.
/// </summary>
public class CardNote
{
    // 组件更新
    public const string MV_CARD_GROUP_UPDATE = "mv_card_group_update";
    // 拥有的卡牌数据更新
    public const string MV_ALL_CARD_LIST_UPDATE = "mv_all_card_list_update";
    // 卡牌强化成功
    public const string MV_CARD_STRENGTH_SUCC = "mv_card_strength_succ";
    // 单选卡牌
    public const string VV_CARD_SINGLE_SELECT = "vv_card_single_select";
    // 多选卡牌
    public const string VV_CARD_MULTI_SELECT = "vv_card_multi_select";

    // 筑魔是否在组内
    public const string MV_CARD_IN_GROUP_UPDATE = "mv_card_in_group_update";

    // 符石是否在组内
    public const string MV_RUNE_IN_GROUP_UPDATE = "mv_rune_in_group_update";

    // 返回列表
    public const string MV_GET_BUY_COST_SUCC = "mv_get_buy_cost_succ";

}
