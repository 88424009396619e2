/// <summary>
/// Holds the string keys for the current account's status, account-bind and device-bind results.
/// </summary>
public class AccountBindNote
{
    public const string MV_GET_CURACCOUNT_STATUS_SUCC = "mv_get_curaccount_status_succ";
    public const string MV_GET_ACCOUNT_BIND_SUCC = "mv_get_account_bind_succ";
    public const string MV_GET_DEV_BIND_BACK = "mv_get_dev_bind_back";
}
