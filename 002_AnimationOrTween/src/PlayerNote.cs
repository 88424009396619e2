using UnityEngine;

/// <summary>
/// Notification names for player state: entering the game, the intro movie, stats, energy purchase,
/// gift, regeneration and cost, and being logged in from elsewhere.
/// </summary>
public class PlayerNote
{

    /// <summary>
    /// 游戏游戏服务器成功
    /// </summary>
    public const string MV_ENTER_GAME_SUCC = "mv_enter_game_succ";

    /// <summary>
    /// 播放游戏开始视频
    /// </summary>
    public const string MV_PLAY_TITLE_MOVIE = "mv_play_title_movie";


    /// <summary>
    /// 玩家属性更新成功
    /// </summary>
    public const string MV_PLAYER_PROPS_UPDATE_SUCC = "mv_player_props_update_succ";


    /// <summary>
    /// 购买精力成功
    /// </summary>
    public const string MV_BUY_MOBILITY_SUCC = "mv_buy_mobility_succ";


    /// <summary>
    /// 赠送精力成功
    /// </summary>
    public const string MV_GIVE_MOBILITY_SUCC = "mv_give_mobility_succ";

    /// <summary>
    /// 自动恢复精力推送
    /// </summary>
    public const string MV_UPDATE_MOBILITY_SUCC = "mv_update_mobility_succ";


    /// <summary>
    /// 精力恢复所需金币
    /// </summary>
    public const string MV_MOBILITY_COST_SUCC = "mv_mobility_cost_succ";

    /// <summary>
    /// 其他人登陆
    /// </summary>
    public const string MV_LOGIN_BY_OTHER_SUCC = "mv_login_by_other_succ";
}
