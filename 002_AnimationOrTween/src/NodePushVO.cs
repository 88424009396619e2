/// <summary>
/// Copies one pushed node's map id, node id and energy from a server struct.
/// </summary>
public class NodePushVO
{
	public int mapId;
	public int id;
	public int energy;
	
	public NodePushVO()
	{
		
	}
	
	public static NodePushVO Parse(StNodePush st)
	{
		NodePushVO vo = new NodePushVO();
		vo.mapId = st.mapId;
		vo.id = st.id;
		vo.energy = st.energy;
		
		return vo;
	}
	
}
