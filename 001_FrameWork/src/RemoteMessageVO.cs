/// <summary>
/// One received reply; MsgData stays null unless ErrorCode is 1.
/// </summary>
public class RemoteMessageVO
{
   //远端发往当端的消息
   public int MsgId;
   public int ErrorCode; 
   public IRemoteStruct MsgData;
   public string NotificationType;
}
