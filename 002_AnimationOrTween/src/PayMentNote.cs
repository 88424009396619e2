using UnityEngine;

/// <summary>
/// Notification names for payments: store purchase errors, the top-up list, orders and receipt
/// checks.
/// </summary>
public class PayMentNote
{
    /// <summary>
    /// apple充值流程出错
    /// </summary>
    public const string MV_IAP_ERROR = "mv_iap_error";

    /// <summary>
    /// 充值列表信息请求成功
    /// </summary>
    public const string MV_LIST_INFO_SUCC = "mv_list_info_succ";

    /// <summary>
    /// Sent when the top-up list changes, apart from the first list request above.
    /// </summary>
    public const string LIST_UPDATE_SUCC = "list_update_succ";

    /// <summary>
    /// 返回充值列表，超过无效期后继续充值，返回充值回须验证收据回调
    /// </summary>
    public const string UNFULL_FILL_RECEIPT_BACK = "unfull_fill_receipt_back";

    /// <summary>
    /// 玩家充值成功
    /// </summary>
    public const string MV_CREATE_PAY_SUCC = "mv_create_pay_succ";

    /// <summary>
    /// 玩家获取订单成功
    /// </summary>
    public const string MV_GET_PAY_LIST_SUCC = "mv_get_pay_list_succ";

    /// <summary>
    /// 玩家创建应用宝充值订单成功
    /// </summary>
    public const string MV_CREATE_YYB_PAY_SUCC = "mv_create_yyb_pay_succ";

    /// <summary>
    /// 玩家执行应用宝充值流程成功
    /// </summary>
    public const string MV_EXECUTE_YYB_PAY_SUCC = "mv_execute_yyb_pay_succ";
}
