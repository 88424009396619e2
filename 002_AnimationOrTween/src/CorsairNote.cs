using UnityEngine;

/// <summary>
/// Notification names for the corsair ranking and encounter battles. Each value is the key
/// subscribers match on, so renaming a string breaks any listener still registered under the old
/// text.
/// </summary>
public class CorsairNote
{
    
    /// <summary>
    /// 继续追击前妙令民卡加载
    /// </summary>
    public const string MV_TANGLED_FIRGHT_SUCC = "mv_tangled_firght_succ";
    /// <summary>
    /// 遭遇战前妙令民卡加载
    /// </summary>
    public const string MV_MEETING_FIRGHT_SUCC = "mv_meeting_firght_succ";
    /// <summary>
    /// 排名
    /// </summary>
    public const string MV_MY_RANK_SUCC = "mv_my_rank_succ";
    /// <summary>
    /// 前10
    /// </summary>
    public const string MV_TOP_TEN_SUCC = "mv_top_ten_succ";
    /// <summary>
    /// 战斗记录
    /// </summary>
    public const string MV_BATTLE_RECORD_SUCC = "mv_battle_record_succ";
    /// <summary>
    /// 查看战斗记录
    /// </summary>
    public const string MV_SHOW_BATTLE_RECORD_SUCC = "mv_show_battle_record_succ";
    /// <summary>
    /// 进入遭遇战
    /// </summary>
    public const string MV_APPLY_FREE_FIGHT_SUCC = "mv_apply_free_fight_succ";
    /// <summary>
    /// 找人切磋
    /// </summary>
    public const string MV_APPLY_RANK_FIGHT_SUCC = "mv_apply_rank_fight_succ";
    /// <summary>
    /// 清除遭遇战CD时间
    /// </summary>
    public const string MV_FREE_CD_CLEAR_SUCC = "mv_free_cd_clear_succ";
    /// <summary>
    /// 清除倍增比武CD时间
    /// </summary>
    public const string MV_RANK_CD_CLEAR_SUCC = "mv_rank_cd_clear_succ";
    /// <summary>
    /// 追加比武次数
    /// </summary>
    public const string MV_RANK_ADD_TIMES_SUCC = "mv_rank_add_times_succ";
    /// <summary>
    /// 赏金赢
    /// </summary>
    public const string MV_WANTED_WIN_SUCC = "mv_wanted_win_succ";
    /// <summary>
    /// 领取奖励
    /// </summary>
    public const string MV_GET_RANK_REWARD_SUCC = "mv_get_rank_reward_succ";
    /// <summary>
    /// 遭遇战CD时间金币价格
    /// </summary>
    public const string MV_FREE_CD_COST_SUCC = "mv_free_cd_cost_succ";
    /// <summary>
    /// 倍增赛CD时间金币价格
    /// </summary>
    public const string MV_RANK_CD_COST_SUCC = "mv_rank_cd_cost_succ";
    /// <summary>
    /// 获取先锋任务奖励
    /// </summary>
    public const string MV_GET_FREE_LIFECARD_REWARD_SUCC = "mv_get_free_lifecard_reward_succ";
    /// <summary>
    /// 获取比武结果
    /// </summary>
    public const string MV_GET_FREE_FIGHT_RESULT_SUCC = "mv_get_free_fight_result_succ";
}
