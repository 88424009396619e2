/// <summary>
/// Collects the string keys for arena results: battle reports, team joins and kicks, hiring,
/// matching, exchange, team lists, team creation and card groups. Most keys end in _succ.
/// MV_GET_PVP_ERROR reports an error instead. The value of MV_GET_PVP_STATE_SUCC ends in _back, so
/// listeners must match on the value, not on the name.
/// </summary>
public class ArenaNote
{
    /// <summary>
    /// The value keeps the reaport spelling, and any string match must use it exactly as written.
    /// </summary>
    public const string MV_GET_BATTLE_REAPORT_SUCC = "mv_get_battle_reaport_succ";

    public const string MV_GET_JOIN_PVP_TEAM_SUCC = "mv_get_join_pvp_team_succ";
    public const string MV_GET_PVP_KICK_SUCC = "mv_get_pvp_kick_succ";
    /// <summary>
    /// Hire keys come in single and list pairs; the list value only adds _list before _succ.
    /// </summary>
    public const string MV_GET_HIRE_REWARD_SUCC = "mv_get_hire_reward_succ";
    public const string MV_GET_HIRE_REWARD_LIST_SUCC = "mv_get_hire_reward_list_succ";
    /// <summary>
    /// The name reads REFERSH while the value reads refresh. Code that uses the constant is
    /// unaffected, but a raw string match must use the value.
    /// </summary>
    public const string MV_GET_REFERSH_HIRE_CARD_SUCC = "mv_get_refresh_hire_card_succ";
    public const string MV_GET_HIRE_CARD_SUCC = "mv_get_hire_card_succ";
    public const string MV_GET_HIRE_CARD_LIST_SUCC = "mv_get_hire_card_list_succ";

    //发起匹配
    public const string MV_GET_PVP_JOIN_SUCC = "mv_get_pvp_join_succ";
    //1V1对战
    public const string MV_GET_PVP_1V1_SUCC = "mv_get_pvp_1v1_succ";


    //兑换奖励
    public const string MV_GET_EXCHANGE_SUCC = "mv_get_exchange_succ";
    public const string MV_GET_EXCHANGE_LIST_SUCC = "mv_get_exchange_list_succ";
    //当前战队信息错误
    public const string MV_GET_PVP_ERROR = "mv_get_pvp_error";
    public const string MV_GET_PVP_MYTEAM_SUCC = "mv_get_pvp_myteam_succ";
    public const string MV_GET_PVP_TEAM_LIST_SUCC = "mv_get_pvp_team_list_succ";

    public const string MV_GET_TEAM_SEARCH_SUCC = "mv_get_team_search_succ";
    public const string MV_GET_PVP_LIST_SUCC = "mv_get_pvp_list_succ";
    public const string MV_GET_TOP10_SUCC = "mv_get_top10_succ";
    //放弃挑战
    public const string MV_GET_GIVEUP_SUCC = "mv_get_giveup_succ";
    public const string MV_GET_TEAM_COST_SUCC = "mv_get_team_cost_succ";

    public const string MV_GET_CREATE_TEAM_SUCC = "mv_get_create_team_succ";
    public const string MV_GET_QUIT_TEAM_SUCC = "mv_get_quit_team_succ";

    //所拥有的卡包更新
    public const string MV_PVP_ALL_CARD_LIST_UPDATE = "mv_pvp_all_card_list_update";
    //战队卡组
    public const string MV_PVP_CARD_GROUP_SUCC = "mv_pvp_card_group_succ";
    //战队卡牌符石
    public const string MV_PVP_RUNE_GROUP_SUCC = "mv_pvp_rune_group_succ";

    //查看其他人的阵容
    public const string MV_PVP_TEAM_VIEW_SUCC = "mv_pvp_team_view_succ";

    //战队变更返回
    public const string MV_PVP_TEAM_CHANGE_BACK = "mv_pvp_team_change_back";

    //竞技状态返回
    public const string MV_GET_PVP_STATE_SUCC = "mv_get_pvp_state_back";
}
