/// <summary>
/// Copies the map and node ids of one invasion from a server struct.
/// </summary>
public class InvadeVO
{
	public int mapId;
	public int nodeId;
	
	public InvadeVO() {}
	
	public static InvadeVO Parse(StInvade st)
	{
		InvadeVO vo = new InvadeVO();
		vo.mapId = st.mapId;
		vo.nodeId = st.nodeId;
		return vo;
	}
}
