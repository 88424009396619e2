/*
 * Holds one map's state plus its nodes, keyed by node id.
 */
using System.Collections.Generic;

public class MapInfoVO
{
	public int mapId;
	public int curStar;
	public int income;
	public int invadeNum;
	

	public bool isOpen;
	public Dictionary<int,NodeInfoVO> nodeDic = new Dictionary<int, NodeInfoVO>();
	
	public MapInfoVO() {}
	
	/// <summary>
	/// Parse leaves isOpen false and nodeDic empty; MapModel fills nodeDic afterwards.
	/// </summary>
	public static MapInfoVO Parse(StMap st)
	{
		MapInfoVO vo = new MapInfoVO();
		vo.mapId = st.mapId;
		vo.curStar = st.curStar;
		vo.income = st.income;
		
		return vo;
	}
}
