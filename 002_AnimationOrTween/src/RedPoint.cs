/// <summary>
/// Push message types shown as a red point; the same ids as PushMsgModel's.
/// </summary>
public enum RedPoint
{
	activity = PushMsgModel.activity_push,
}
