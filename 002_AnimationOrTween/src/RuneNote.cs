using UnityEngine;

/// <summary>
/// Notification names for runes: list updates, upgrades, and single or multiple selection.
/// </summary>
public class RuneNote
{
    /// <summary>
    /// 灵玉列表更新
    /// </summary>
    public const string MV_RUNE_LIST_UPDATE = "mv_rune_list_update";

    /// <summary>
    /// 灵玉强化成功
    /// </summary>
    public const string MV_RUNE_STRENGTH_SUCC = "mv_rune_strength_succ";

    /// <summary>
    /// 灵玉单选
    /// </summary>
    public const string MV_RUNE_SINGLR_SELECT = "mv_rune_single_select";

    /// <summary>
    /// 灵玉多选
    /// </summary>
    public const string MV_RUNE_MULTI_SELECT = "mv_rune_multi_select";
}
