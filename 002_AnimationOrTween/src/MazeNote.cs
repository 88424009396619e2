using UnityEngine;

/// <summary>
/// Notification names for the maze: start, reset, scouting, retreat, fight and fight result.
/// </summary>
public class MazeNote
{
    /// <summary>
    /// 初始化迷宫-成功
    /// </summary>
    public const string MV_INIT_MAZE_SUCC = "mv_init_maze_succ";

    /// <summary>
    /// 重置迷宫-成功
    /// </summary>
    public const string MV_GET_RESET_MAZE_SUCC = "mv_get_reset_maze_succ";

    /// <summary>
    /// 瞭望-成功
    /// </summary>
    public const string MV_GET_LOOKOUT_MAZE_SUCC = "mv_get_lookout_maze_succ";

    /// <summary>
    /// 撤退-成功
    /// </summary>
    public const string MV_GET_ESCAPE_MAZE_SUCC = "mv_get_escape_maze_succ";
    /// <summary>
    /// 战斗-成功
    /// </summary>
    public const string MV_GET_FIGHT_MAZE_SUCC = "mv_get_fight_maze_succ";

    /// <summary>
    /// 战斗结果-成功
    /// </summary>
    public const string MV_GET_FIGHT_MAZE_RESULT_SUCC = "mv_get_fight_maze_result_succ";
}
