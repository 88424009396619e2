using UnityEngine;

/// <summary>
/// Notification names for guilds: lists, members, donations, messages, roles, the guild shop and
/// upgrades. Several names differ from their values, for example MV_MY_GUILD_LIST_SUCC sends
/// "mv_get_my_guild_list_succ", so listeners must match on the constant and never on retyped text.
/// Two constants here also share a prefix with StoreNote but carry different values.
/// </summary>
public class GuildNote
{
    /// <summary>
    /// 获取初始加载公会
    /// </summary>
    public const string MV_GET_INIT_GUILD_SUCC = "mv_get_init_guild_succ";

    /// <summary>
    /// 获取公会列表
    /// </summary>
    public const string MV_GET_GUILD_LIST_SUCC = "mv_get_guild_list_succ";

    /// <summary>
    /// 获取我的公会列表
    /// </summary>
    public const string MV_MY_GUILD_LIST_SUCC = "mv_get_my_guild_list_succ";

    /// <summary>
    /// 获取成员列表
    /// </summary>
    public const string MV_GUILD_MEMBERS_SUCC = "mv_guild_members_succ";

    /// <summary>
    /// 搜索公会
    /// </summary>
    public const string MV_SEARCH_GUILD_SUCC = "mv_search_guild_succ";

    /// <summary>
    /// 创建公会
    /// </summary>
    public const string MV_CREATE_GUILD_SUCC = "mv_create_guild_succ";

    /// <summary>
    /// 申请公会
    /// </summary>
    public const string MV_APPLY_GUILD_SUCC = "mv_apply_guild_succ";

    /// <summary>
    /// 退出公会
    /// </summary>
    public const string MV_EXIT_GUILD_SUCC = "mv_exit_guild_succ";

    /// <summary>
    /// 获取动态列表
    /// </summary>
    public const string MV_GET_GUILD_AFFAIRS_SUCC = "mv_get_guild_affairs_succ";

    /// <summary>
    /// 捐赠
    /// </summary>
    public const string MV_GET_DONATE_SUCC = "mv_get_donate_succ";

    /// <summary>
    /// 向玩家发信成功
    /// </summary>

    public const string MV_GET_SEND_NEWS_TO_PLAYER_SUCC = "mv_get_send_news_to_player_succ";

    /// <summary>
    /// 获取邮件详情成功
    /// </summary>
    public const string MV_GET_NEWS_CONTENT_SUCC = "mv_get_news_content_succ";

    /// <summary>
    /// 获取公会修改信息成功
    /// </summary>
    public const string MV_GET_NOTICE_UPDATE_SUCC = "mv_get_notice_update_succ";

    /// <summary>
    /// 玩家上职位
    /// </summary>
    public const string MV_UP_PLAYER_JOB_SUCC = "mv_up_player_job_succ";

    /// <summary>
    /// 玩家下职位
    /// </summary>
    public const string MV_DOWN_PLAYER_JOB_SUCC = "mv_down_player_job_succ";

    /// <summary>
    /// 获取商店成功
    /// </summary>
    public const string MV_GET_MARKET_WIN_SUCC = "mv_get_market_win_succ";

    /// <summary>
    /// 兑换物品成功
    /// </summary>
    public const string MV_GET_MARKET_EXCHANGE_SUCC = "mv_get_market_exchange_succ";

    /// <summary>
    /// 充值兑换次数成功
    /// </summary>
    public const string MV_RESET_EXCHANGE_TIME_SUCC = "mv_reset_exchange_time_succ";

    /// <summary>
    /// 刷新兑换次数所需费用
    /// </summary>
    public const string MV_GET_EXCHANGE_TIME_COST_SUCC = "mv_get_exchange_time_cost_succ";

    /// <summary>
    /// 成功刷新商店
    /// </summary>
    public const string MV_MARKET_REFRESH_SUCC = "mv_market_refresh_succ";

    /// <summary>
    /// 刷新商店推送
    /// </summary>
    public const string MV_MARKET_REFRESH_PUSH_SUCC = "mv_market_push_succ";

    /// <summary>
    /// 获取公会申请列表
    /// </summary>
    public const string MV_GET_GUILD_APPLYLIST_SUCC = "mv_get_guild_applylist_succ";

    /// <summary>
    /// 解散公会
    /// </summary>
    public const string MV_GET_DISSOLVE_GUILD_SUCC = "mv_get_dissolve_guild_succ";

    /// <summary>
    /// 踢出帮派
    /// </summary>
    public const string MV_GET_KICK_OUT_SUCC = "mv_get_kick_out_guild_succ";

    /// <summary>
    /// 转让会长
    /// </summary>
    public const string MV_GET_TRANSFER_CHAIRMAN_SUCC = "mv_get_transfer_chairman_succ";

    /// <summary>
    /// 获取管理
    /// </summary>
    public const string MV_GET_MANAGE_GUILD_SUCC = "mv_get_manage_guild_succ";

    /// <summary>
    /// 拒绝申请
    /// </summary>
    public const string MV_GET_APPLY_REFUSE_SUCC = "mv_get_apply_refuse_succ";

    /// <summary>
    /// 同意申请
    /// </summary>
    public const string MV_GET_APPLY_ARGEE_SUCC = "mv_get_apply_argee_succ";

    /// <summary>
    /// 升级筑梦
    /// </summary>
    public const string MV_START_NIGHT_SUCC = "mv_start_night_succ";

    /// <summary>
    /// 升级筑梦更新通知
    /// </summary>
    public const string MV_NIGHT_PUSH_SUCC = "mv_night_push_succ";
}
