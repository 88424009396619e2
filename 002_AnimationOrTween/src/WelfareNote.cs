using UnityEngine;

/// <summary>
/// Notification names for the welfare rewards screen: list, claim and close.
/// </summary>
public class WelfareNote
{
    /// <summary>
    /// 福利列表获取成功
    /// </summary>
    public const string MV_GET_WELFARE_LIST_SUCC = "mv_get_welfare_list_succ";

    /// <summary>
    /// 福利获取成功
    /// </summary>
    public const string MV_GET_WELFARE_SUCC = "mv_get_welfare_succ";


    /// <summary>
    /// 福利关闭
    /// </summary>
    public const string MV_WELFARE_CLOSE = "mv_welfare_close";

}
