/// <summary>
/// Collects keys for replacement-card lists, refreshes, slot opening, costs, cooldowns and a list
/// error. Values mostly echo their names, but MV_GET_REPLACE_SUCC maps to mv_get_refresh_succ, so
/// code that matches strings must use the value rather than read it off the name.
/// </summary>
public class CardReplaceNote
{
    // 获取替代卡牌信息成功
    public const string MV_GET_REPLACE_CARD_LIST_SUCC = "mv_get_replace_card_list_succ";

    //替代卡牌刷新
    public const string MV_GET_REPLACE_SUCC = "mv_get_refresh_succ";
    //刷新成功
    public const string MV_GET_CARD_REFRESH_SUCC = "mv_get_card_refresh_succ";
    //开启热补孔成功
    public const string MV_GET_CARD_SLOT_SUCC = "mv_get_card_slot_succ";
    //消耗成功
    public const string MV_GET_CARD_COST_SUCC = "mv_get_card_cost_succ";

    //获取卡牌信息成功
    public const string MV_GET_FIVE_CARD_LIST_SUCC = "mv_get_five_card_list_succ";
    //获取替牌列表
    public const string MV_GET_CARD_REPLACE_LIST_SUCC = "mv_get_card_replace_list_succ";
    //获取替牌失败被
    public const string MV_GET_CARD_REPLACE_LIST_ERROR = "mv_get_card_replace_list_errorc";

    //获取替牌Cd
    public const string MV_GET_CARD_REPLACE_CD_SUCC = "mv_get_card_replace_cd_succ";
    //消除替牌Cd
    public const string MV_GET_CARD_REPLACE_CD_CLEAR_SUCC = "mv_get_card_replace_cd_clear_succ";
}
