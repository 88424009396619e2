/// <summary>
/// Push message types read by the social windows; the same ids as PushMsgModel's.
/// </summary>
public enum PushMsgType
{
	Crusade = PushMsgModel.guild_apply_push,
	FriendNum = PushMsgModel.friend_apply_push,
}
