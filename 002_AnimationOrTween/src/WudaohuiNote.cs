using UnityEngine;

/// <summary>
/// Notification names for the tournament mode: main screen, cooldown, fights, rewards, and deck and
/// rune setup.
/// </summary>
public class WudaohuiNote
{
    /// <summary>
    /// 获取武道会主页
    /// </summary>
    public const string MV_GET_WUDAOHUI_WIN_SUCC = "mv_get_wudaohui_win_succ";

    /// <summary>
    /// 重置cd
    /// </summary>
    public const string MV_GET_WUDAOHUI_CD_RESET_SUCC = "mv_get_wudaohui_cd_reset_succ";

    /// <summary>
    /// 进入战斗
    /// </summary>
    public const string MV_GET_WUDAOHUI_FIGHT_SUCC = "mv_get_wudaohui_fight_succ";

    /// <summary>
    /// 获取领取结果
    /// </summary>
    public const string MV_GET_WUDAOHUI_REWARD_SUCC = "mv_get_wudaohui_reward_succ";

    /// <summary>
    /// 获取挑战次数
    /// </summary>
    public const string MV_GET_WUDAOHUI_CD_COST_SUCC = "mv_get_wudaohui_cd_cost_succ";

    /// <summary>
    /// 获取卡组配置
    /// </summary>
    public const string MV_GET_WUDAOHUI_CARD_GROUP_SUCC = "mv_get_wudaohui_card_group_succ";

    /// <summary>
    /// 循环获取卡组符文配置
    /// </summary>
    public const string MV_GET_WUDAOHUI_RUNE_GROUP_SUCC = "mv_get_wudaohui_rune_group_succ";

    /// <summary>
    /// 保存卡组
    /// </summary>
    public const string MV_SAVE_WUDAOHUI_CARD_GROUP_SUCC = "mv_save_wudaohui_card_group_succ";

    /// <summary>
    /// 保存符文
    /// </summary>
    public const string MV_SAVE_WUDAOHUI_RUNE_GROUP_SUCC = "mv_save_wudaohui_rune_group_succ";

    /// <summary>
    /// 获取全部卡牌列表
    /// </summary>
    public const string MV_PVP_ALL_CARD_LIST_SUCC = "mv_pvp_all_card_list_succ";

    /// <summary>
    /// 主界面推送
    /// </summary>
    public const string MV_GET_WUDAOHUI_WIN_UPDATE_SUCC = "mv_get_wudaohui_win_update_succ";
}
