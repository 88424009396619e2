using UnityEngine;

/// <summary>
/// Notification names for the voyage mode: schedule, battles, rewards, cooldowns, buffs, merit
/// rankings, exchanges and lotteries, plus server pushes. Push events can arrive without a request,
/// so their listeners must cope with any screen state.
/// </summary>
public class HegemonyNote
{
    /// <summary>
    /// 获取进度表-成功
    /// </summary>
    public const string MV_GET_HEGEMONY_SCHEDULE_SUCC = "mv_get_hegemony_schedule_succ";
    /// <summary>
    /// 获取大航海主界面数据-成功
    /// </summary>
    public const string MV_GET_HEGEMONY_SUCC = "mv_get_hegemony_succ";
    /// <summary>
    /// 获取大航海战斗次数-成功
    /// </summary>
    public const string MV_GET_HEGEMONY_BATTLE_SUCC = "mv_get_hegemony_battle_succ";
    /// <summary>
    /// 获取大航海领取大奖-成功
    /// </summary>
    public const string MV_GET_HEGEMONY_REWARDS_SUCC = "mv_get_hegemony_rewards_succ";
    /// <summary>
    /// 获取大航海重置时间费用-成功
    /// </summary>
    public const string MV_GET_HEGEMONY_CD_CLEAR_COST_SUCC = "mv_get_hegemony_cd_clear_cost_succ";
    /// <summary>
    /// 获取大航海重置时间-成功
    /// </summary>
    public const string MV_GET_HEGEMONY_CD_CLEAR_SUCC = "mv_get_hegemony_cd_clear_succ";
    /// <summary>
    /// 刷新buff-成功
    /// </summary>
    public const string MV_GET_BUFF_REFRESH_SUCC = "mv_get_buff_refresh_succ";
    /// <summary>
    /// 获取战功榜信息-成功
    /// </summary>
    public const string MV_GET_MERIT_REWARD_TOP_SUCC = "mv_get_merit_reward_top_succ";
    /// <summary>
    /// 获取段位大奖信息-成功
    /// </summary>

    public const string MV_GET_MERIT_REWARD_LEVEL_SUCC = "mv_get_merit_reward_level_succ";
    /// <summary>
    /// 战功兑换-成功
    /// </summary>
    public const string MV_GET_MERIT_EXCHANGE_SUCC = "mv_get_merit_exchange_succ";
    /// <summary>
    /// 战功抽奖-成功
    /// </summary>
    public const string MV_GET_MERIT_BAT_SUCC = "mv_get_merit_bat_succ";
    /// <summary>
    /// 大航海地图推送-成功
    /// </summary>
    public const string MV_GET_BATTLE_PUSH_SUCC = "mv_get_battle_push_succ";
    /// <summary>
    /// 大航海结算数据推送-成功
    /// </summary>
    public const string MV_GET_HEGEMONY_PUSH_SUCC = "mv_get_hegemony_push_succ";
    /// <summary>
    /// 大航海图标推送-成功
    /// </summary>
    public const string MV_GET_HEGEMONY_ICON_PUSH_SUCC = "mv_get_hegemony_icon_push_succ";
    /// <summary>
    /// 大航海任务推送-成功
    /// </summary>
    public const string MV_GET_HEGEMONY_TASK_PUSH_SUCC = "mv_get_hegemony_task_push_succ";
    /// <summary>
    /// 产出兑换-成功
    /// </summary>
    public const string MV_GET_STONE_EXCHANGE_LIST_SUCC = "mv_get_stone_exchange_list_succ";
    /// <summary>
    /// 产出兑换操作-成功
    /// </summary>
    public const string MV_GET_STONE_EXCHANGE_SUCC = "mv_get_stone_exchange_succ";

    /// <summary>
    /// 获取战功积分奖励信息列表-成功
    /// </summary>
    public const string MV_GET_MERIT_REWARD_LIST_SUCC = "mv_get_merit_reward_list_succ";
    /// <summary>
    /// 领取战功积分奖励-成功
    /// </summary>
    public const string MV_GET_AWARD_MERIT_REWARD_SUCC = "mv_get_award_merit_reward_succ";
    /// <summary>
    /// 获取战功终局奖励信息-成功
    /// </summary>
    public const string MV_GET_FINAL_MERIT_REWARD_LIST_SUCC = "mv_get_final_merit_reward_list_succ";
    /// <summary>
    /// 战功抽奖兑换-成功
    /// </summary>
    public const string MV_GET_EXCHANGE_MERIT_REWARD_SUCC = "mv_get_exchange_merit_reward_succ";
    /// <summary>
    /// 获取战功抽奖概率刷新系数-成功
    /// </summary>
    public const string MV_GET_REFRESH_MERIT_REWARD_FACTOR_SUCC = "mv_get_refresh_merit_reward_factor_succ";
    /// <summary>
    /// 战功抽奖概率刷新-成功
    /// </summary>
    public const string MV_GET_REFRESH_MERIT_REWARD_SUCC = "mv_get_refresh_merit_reward_succ";
    /// <summary>
    /// 战功抽奖领取积分抽奖结果-成功
    /// </summary>
    public const string MV_GET_MERIT_LOTTERY_WIN_SUCC = "mv_get_merit_lottery_win_succ";
    
}
