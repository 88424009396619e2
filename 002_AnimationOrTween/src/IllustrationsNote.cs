using UnityEngine;

/// <summary>
/// Notification names for the card and rune collections and player portraits.
/// </summary>
public class IllustrationsNote
{
    /// <summary>
    /// 获取卡牌图鉴
    /// </summary>
    public const string MV_GET_CARD_ILLUSTRATION_SUCC = "mv_get_card_illustration_succ";

    /// <summary>
    /// 领取头像成功
    /// </summary>
    public const string MV_GET_HEAD_CHANGE_SUCC = "mv_get_head_change_succ";

    /// <summary>
    /// 获取符文图鉴
    /// </summary>
    public const string MV_GET_RUNE_ILLUSTRATION_SUCC = "mv_get_rune_Illustration_succ";


    /// <summary>
    /// 获得自己的头像
    /// </summary>
    public const string MV_GET_SELF_HEAD_SUCC = "mv_get_self_head_succ";
}
