using UnityEngine;

/// <summary>
/// Notification names for mail and private chat: list, read flag, delete and send.
/// </summary>
public class MailNode
{
    /// <summary>
    /// 获取邮件列表
    /// </summary>
    public const string MV_GET_MAILLIST_SUCC = "mv_get_maillist_succ";


    /// <summary>
    /// 设置成功已读
    /// </summary>
    public const string MV_SEND_MAIL_ISVIEW_SUCC = "mv_send_mail_isview_succ";

    /// <summary>
    /// 删除邮件成功
    /// </summary>
    public const string MV_DEL_MAIL_SUCC = "mv_del_mail_succ";

    /// <summary>
    /// 发送邮件,私聊成功
    /// </summary>
    public const string MV_SEND_MAIL_SUCC = "mv_send_mail_succ";


    /// <summary>
    /// 发送聊天成功
    /// </summary>
    public const string MV_SEND_CHAT_SUCC = "mv_send_chat_succ";
}
