/// <summary>
/// Registered per reply id; CreatMsgStruct supplies the struct decodeRemoteMessage fills.
/// </summary>
public interface IRemoteMessage
{
	int msgId { get; }
	
	IRemoteStruct CreatMsgStruct ();
	
	string NotificationType { get; }
}
