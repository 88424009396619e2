/*
 * Notification name strings for the evolution features: points, breakthrough materials, evolving,
 * skills and automatic material selection. Sender and listener match on the string value alone.
 */
using UnityEngine;

public class EvoNote
{
    /// <summary>
    /// 进化点相关 | 升级突破列表
    /// </summary>
    public const string MV_GET_EVO_POINT_SUCC = "mv_get_evo_point_succ";
    /// <summary>
    /// Carries no summary of its own and sits with the evolution-point notice above it.
    /// </summary>
    public const string MV_GET_EVO_CARD_LIST_UPDATE = "mv_get_evo_card_list_update";

    /// <summary>
    /// 突破材料相关
    /// </summary>
    public const string MV_GET_EVO_MAT_BREAK_WIN_SUCC = "mv_get_evo_mat_break_win_succ";
    public const string MV_GET_EVO_MAT_BREAK_SUCC = "mv_get_evo_mat_break_succ";
    public const string MV_GET_EVO_MAT_LIST_SUCC = "mv_get_evo_mat_list_succ";

    /// <summary>
    /// Is declared beside the breakthrough-material keys but has no summary of its own.
    /// </summary>
    public const string MV_GET_EVO_MAT_EXCHANGE_SUCC = "mv_get_evo_mat_exchange_succ";

    /// <summary>
    /// 进化 | 转生
    /// </summary>
    public const string MV_GET_EVO_CONDITION_SUCC = "mv_get_evo_evo_condition_succ";
    /// <summary>
    /// Listeners must match the value of the condition key above, which repeats evo, not the
    /// constant's name.
    /// </summary>
    public const string MV_GET_EVO_CARD_SUCC = "mv_get_evo_card_succ";

    //升级技能
    public const string MV_GET_EVO_SKILL_SUCC = "mv_get_evo_skill_succ";

    //重置技能
    public const string MV_GET_EVO_SKILL_RESET_SUCC = "mv_get_evo_skill_reset_succ";

    /// <summary>
    /// 自动选择突破材料
    /// </summary>
    public const string MV_GET_MAT_AUTO_SELECT_SUCC = "mv_get_mat_auto_select_succ";
}
