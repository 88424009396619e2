using UnityEngine;

/// <summary>
/// Notification names for server pushes: announcements, chat and event open or close state.
/// </summary>
public class PushMsgNote
{
    /// <summary>
    /// 推送公告成功
    /// </summary>
    public const string MV_PUSH_MSG_SUCC = "mv_push_msg_succ";

    /// <summary>
    /// 聊天消息推送
    /// </summary>
    public const string MV_CHAT_MSG_PUSH_SUCC = "mv_chat_msg_push_succ";

    /// <summary>
    /// 运营活动状态推送
    /// </summary>
    public const string MV_OP_OPEN_CLOSE_PUSH_SUCC = "mv_op_open_close_push_succ";
}
