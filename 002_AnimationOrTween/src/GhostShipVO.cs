/// <summary>
/// Copies a ship's id, name, level, quality, power and avatar from a server struct.
/// </summary>
public class GhostShipVO
{
	/// <summary>
	/// Both strings start empty, not null, before Parse fills them.
	/// </summary>
	public string id = string.Empty;
	public string name = string.Empty;
	public int lv;
	public int quality;
	public int power;
	public int avatar;
	
	public GhostShipVO() {}
	
	public static GhostShipVO Parse(StGhostShip st)
	{
		GhostShipVO vo = new GhostShipVO();
		vo.id = st.id;
		vo.name = st.name;
		vo.lv = st.lv;
		vo.quality = st.quality;
		vo.power = st.power;
		vo.avatar = st.avatar;
		return vo;
	}
}
