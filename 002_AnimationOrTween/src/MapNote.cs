using UnityEngine;


/// <summary>
/// Notification names for the map, raids and hidden realms: fight results, enemy data, card
/// rewards, node and map pushes, the black market and buying extra raid attempts.
/// MV_GET_ADVENT_FIGHT_BACK sends "mv_get_advent_firght_back", so the value must stay as it is for
/// listeners built on it.
/// </summary>
public class MapNote
{
    /// <summary>
    /// 强攻和秘境战斗返回
    /// </summary>
    public const string MV_GET_ADVENT_FIGHT_BACK = "mv_get_advent_firght_back";

    /// <summary>
    /// 获取随机敌人数据返回
    /// </summary>
    public const string MV_GET_RANDOM_EMENY_DATA_BACK = "mv_get_random_emeny_data_back";

    /// <summary>
    /// 获取强攻和秘境数据返回
    /// </summary>
    public const string MV_GET_ADVENT_DATA_BACK = "mv_get_advent_data_back";

    /// <summary>
    /// 获取地图数据返回
    /// </summary>
    public const string MV_GET_MAP_DATA_BACK = "mv_get_map_data_back";

    /// <summary>
    /// 查看地图卡牌奖励
    /// </summary>
    public const string MV_GET_VIEW_MAPCARD_REWARD = "mv_get_view_mapcard_reward";


    /// <summary>
    /// 关闭地图卡牌奖励
    /// </summary>
    public const string MV_CLOSE_MAPCARD_REWARD = "mv_close_mapcard_reward";

    /// <summary>
    /// 获取地图卡牌奖励
    /// </summary>
    public const string MV_GET_MAPCARD_REWARD = "mv_get_mapcard_reward";



    /// <summary>
    ///结果返回
    /// </summary>
    public const string MV_GET_RESULT_BACK = "mv_get_result_back";

    /// <summary>
    ///节点推送
    /// </summary>
    public const string MV_GET_NODE_PUSH_BACK = "mv_get_node_push_back";
  /// <summary>
    /// 地图推送
    /// </summary>
    public const string MV_GET_MAP_PUSH_BACK = "mv_get_map_push_back";

    /// <summary>
    ///地图
    /// </summary>
    public const string MV_GET_MAP_INVADE_BACK = "mv_get_map_invade_back";

    /// <summary>
    /// 黑市商人数据返回
    /// </summary>
    public const string MV_GET_FIND_SHIP_BACK = "mv_get_find_ship_back";

    /// <summary>
    /// 强攻增加收购次数获取消耗返回
    /// </summary>
    public const string MV_ADD_ADVENT_TIMES_COST = "mv_add_advent_times_cost";

    /// <summary>
    /// 强攻增加收购次数返回
    /// </summary>
    public const string MV_ADD_ADVENT_TIMES = "mv_add_advent_times";
}
