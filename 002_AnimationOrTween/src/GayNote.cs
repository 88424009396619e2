using UnityEngine;

/// <summary>
/// Notification names for the partner system: slots, saved configuration, lists, applications and
/// partner fights.
/// </summary>
public class GayNote
{

    /// <summary>
    /// 同居关系slot信息更新
    /// </summary>
    public const string MV_GAY_SLOT_UPDATE = "mv_gay_slot_update";

    /// <summary>
    /// 保存搭档配置成功
    /// </summary>
    public const string MV_GAY_CONFIG_SAVE_SUCC = "mv_gay_config_save_succ";

    /// <summary>
    /// 搭档信息更新
    /// </summary>
    public const string MV_GAY_LIST_UPDATE = "mv_gay_list_update";

    /// <summary>
    /// 搭档申请信息更新
    /// </summary>
    public const string MV_GAY_APPLY_LIST_UPDATE = "mv_gay_apply_list_update";

    /// <summary>
    /// 搭档推荐列表更新
    /// </summary>
    public const string MV_GAY_REFRESH_LIST_UPDATE = "mv_gay_refresh_list_update";

    /// <summary>
    /// 搜索搭档更新
    /// </summary>
    public const string MV_GET_SEARCH_LIST_UPDATE = "mv_get_search_list_update";

    /// <summary>
    ///申请搭档
    /// </summary>
    public const string MV_APPLY_GAY_SUCC = "mv_apply_gay_succ";

    /// <summary>
    /// 同意申请
    /// </summary>
    public const string MV_ACCEPT_GAY_APPLY_SUCC = "mv_accept_gay_apply_succ";

    /// <summary>
    /// 拒绝申请
    /// </summary>
    public const string MV_REFUSE_APPLY_SUCC = "mv_refuse_apply_succ";

    /// <summary>
    /// 拆伙成功
    /// </summary>
    public const string MV_REMOVE_GAY_SUCC = "mv_remove_gay_succ";

    /// <summary>
    /// 挑战搭档成功
    /// </summary>
    public const string MV_FIGHT_GAY_SUCC = "mv_fight_gay_succ";

    /// <summary>
    /// 获取搭档列表
    /// </summary>
    public const string MV_GAY_CARDGROUP_SUCC = "mv_gay_cardgroup_succ";

    /// <summary>
    /// 判断自己是否可以挑战别人
    /// </summary>
    public const string MV_IS_MAY_GAY_SUCC = "mv_is_may_gay_succ"; 

}
