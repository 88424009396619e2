/// <summary>
/// Holds one map node's energy, stars, invade flag and openness.
/// </summary>
public class NodeInfoVO
{
	public int mapId;
	public int nodeId;
	public int energy;
	public int star;
	
	public int isInvade;
	
	public bool isOpen;
	
	public NodeInfoVO() {}
	
	/// <summary>
	/// Parse leaves mapId and isOpen unset; MapModel sets mapId after parsing.
	/// </summary>
	public static NodeInfoVO Parse(StNode st)
	{
		NodeInfoVO vo = new NodeInfoVO();
		vo.nodeId = st.id;
		vo.energy = st.energy;
		vo.star = st.star;
		vo.isInvade = st.isInvade;
		return vo;
	}
	
}
