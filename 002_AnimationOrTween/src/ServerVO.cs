/*
 * Converts a server entry from the list reply into a ServerVO, copying id, name and status.
 */
using Game.FrameWork.Core;

public class ServerVO
{
	public int serverId;
	public int status;
	public string servername = string.Empty;
	
	public static ServerVO Parse(StServer st)
	{
		ServerVO vo = new ServerVO();
		vo.serverId = st.serverId;
		vo.servername = st.serverName;
		vo.status = st.status;		
		
		return vo;
	}
}
