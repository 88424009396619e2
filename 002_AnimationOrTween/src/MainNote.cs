using UnityEngine;

/// <summary>
/// Notification names for main screen pushes: chests, rewards and bounties.
/// </summary>
public class MainNote
{
    /// <summary>
    /// 箱子推送
    /// </summary>
    public const string MV_CHEST_PUSH_SUCC = "mv_chest_push_succ";
    /// <summary>
    /// 获取所有箱子
    /// </summary>
    public const string MV_GET_ALL_CHEST_SUCC = "mv_get_all_chest_succ";
    /// <summary>
    /// 奖励推送
    /// </summary>
    public const string MV_GET_AWARD_PUSH_SUCC = "mv_get_award_push_succ";
    /// <summary>
    /// 赏金推送
    /// </summary>
    public const string MV_GET_WANTED_PUSH_SUCC = "mv_get_wanted_push_succ";
}
