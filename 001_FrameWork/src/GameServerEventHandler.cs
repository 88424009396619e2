/// <summary>
/// data is null, a msgId, or a RemoteMessageVO depending on the event.
/// </summary>
public delegate void GameServerEventHandler (GameServerEvent e, object data);
	   	
public enum GameServerEvent
{
	None = 0,
	GSConnected,
	ConnectedFail,
	NoConnection,
	ReceiveMsg,					//有消息返回了
	/// <summary>
	/// data carries the msgId that was sent.
	/// </summary>
	AddModal ,					//发送了消息加modal，防止用户多操作
	RemoveModal,				//收到了返回消息，取消modal
	// Names that GameManager handles, for the same events.
	ConnectSucc = GSConnected,
	Error = ConnectedFail,
	Closed = NoConnection,
	Received = ReceiveMsg,
	ReConnecting = AddModal,
	ReConnectSucc = RemoveModal,

}
