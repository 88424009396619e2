using UnityEngine;

/// <summary>
/// Notification names for the treasure event: boss list, fights, cooldowns, rankings and point
/// rewards.
/// </summary>
public class TreasureNote
{
    /// <summary>
    /// 获取运营藏宝主界面
    /// </summary>
    public const string MV_GET_OP_TREASURE_WIN_SUCC = "mv_get_op_treasure_win_succ";

    /// <summary>
    /// 获取排行榜
    /// </summary>
    public const string MV_GET_OP_RANK_LIST_WIN_SUCC = "mv_get_op_rank_list_win_succ";

    /// <summary>
    /// 获取鲨鱼boss
    /// </summary>
    public const string MV_GET_OP_BOSS_LIST_SUCC = "mv_get_op_boss_list_succ";

    /// <summary>
    /// 休息次数
    /// </summary>
    public const string MV_GET_OP_REST_CD_SUCC = "mv_get_op_rest_cd_succ";

    /// <summary>
    /// cd时间
    /// </summary>
    public const string MV_GET_OP_BOSS_CD_SUCC = "mv_get_op_boss_cd_succ";

    /// <summary>
    /// 挑战鲨鱼boss
    /// </summary>
    public const string MV_GET_OP_BOSS_FIGHT_SUCC = "mv_get_op_boss_fight_succ";

    /// <summary>
    /// 推送刷新积分排行榜
    /// </summary>
    public const string MV_PUSH_OP_POINT_LIST_SUCC = "mv_push_op_point_list_succ";

    /// <summary>
    /// 领取排行榜奖励
    /// </summary>
    public const string MV_GET_OP_RANK_REWARDS_WIN_SUCC = "mv_get_op_rank_rewards_win_succ";


    /// <summary>
    /// 获好友排行榜
    /// </summary>
    public const string MV_GET_OP_FRIEND_LIST_WIN_SUCC = "mv_get_op_friend_list_win_succ";

    /// <summary>
    /// 获取自己积分
    /// </summary>
    public const string MV_GET_OP_FRIEND_POINTS_SUCC = "mv_get_op_friend_points_succ";

    /// <summary>
    /// 获取积分奖励列表
    /// </summary>
    public const string MV_GET_OP_POINTS_REWARDS_LIST_SUCC = "mv_get_op_points_rewards_list_succ";

    /// <summary>
    /// 领取奖励
    /// </summary>
    public const string MV_GET_OP_MY_REWARDS_SUCC = "mv_get_op_my_rewards_succ";
}
