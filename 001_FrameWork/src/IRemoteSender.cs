/// <summary>
/// An outgoing struct whose msgId leads the sent array.
/// </summary>
public interface IRemoteSender:IRemoteStruct
{
	int msgId { get; } // 另，本端接口需要发的消息类型
}
