/// <summary>
/// Copies one node card's id, type and countorcId from a server struct.
/// </summary>
public class NodeCardVO
{
	public int id;
	public int type;
	public int countorcId;
	
	public NodeCardVO() { }
	
	public static NodeCardVO Parse(StNodeCard st)
	{
		NodeCardVO vo = new NodeCardVO();
		vo.id = st.id;
		vo.type = st.type;
		vo.countorcId = st.countorcId;
		return vo;
	}
}
