using UnityEngine;

/// <summary>
/// Holds the same value as PushMsgNote.MV_PUSH_MSG_SUCC, so sending either constant reaches the
/// same listeners.
/// </summary>
public class PushMsgNotel
{
    /// <summary>
    /// 推送公告成功
    /// </summary>
    public const string MV_PUSH_MSG_SUCC = "mv_push_msg_succ";
}
