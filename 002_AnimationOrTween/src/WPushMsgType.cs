/// <summary>
/// Push message type of the hire reward badge (ConfigCardWin's m_tip_reward reads key 20).
/// </summary>
public enum WPushMsgType
{
	GROUPWELFARE = PushMsgModel.hirecard_push,
}
