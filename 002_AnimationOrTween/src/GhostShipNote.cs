using UnityEngine;

/// <summary>
/// Notification names for the ghost ship challenge, its cooldown cost and reset.
/// </summary>
public class GhostShipNote
{
    /// <summary>
    /// 获取可挑战鬼船列表
    /// </summary>
    public const string MV_GET_ALL_GHOSTSHIP_SUCC = "mv_get_all_ghostship_succ";

    /// <summary>
    /// 获取推送的鬼船
    /// </summary>
    public const string MV_GET_PUSH_GHOSTSHIP_SUCC = "mv_get_push_ghostship_succ";

    /// <summary>
    /// 挑战鬼船
    /// </summary>
    public const string MV_GET_FIGHT_GHOSTSHIP_SUCC = "mv_get_fight_ghostship_succ";

    /// <summary>
    /// 清除鬼船挑战CD
    /// </summary>
    public const string MV_GET_CD_COST_SUCC = "mv_get_cd_cost_succ";

    /// <summary>
    /// 重置鬼船CD
    /// </summary>
    public const string MV_RESET_CD_SUCC = "mv_reset_cd_succ";

    /// <summary>
    /// Sent with the current ship result.
    /// </summary>
    public const string MV_CUR_SHIP_SUCC = "mv_cur_ship_succ";

    /// <summary>
    /// Sent with the ship refresh result.
    /// </summary>
    public const string MV_REF_SHIP_SUCC = "mv_ref_ship_succ";
}
