/// <summary>
/// Copies a server battle-result struct into plain fields for map, node, star, income and invade
/// state.
/// </summary>
public class BattleResultVO
{
	public int mapId;
	public int curStar;
	public int income;
	public int nodeId;
	public int nodeStar;
	public int isInvade;
	public int invadeNum;
	
	public BattleResultVO() {}
	
	public static BattleResultVO Parse(StBattleResult st)
	{
		BattleResultVO vo = new BattleResultVO();
		vo.mapId = st.mapId;
		vo.curStar = st.curStar;
		vo.income = st.income;
		// The struct's id field becomes nodeId.
		vo.nodeId = st.id;
		vo.nodeStar = st.nodeStar;
		vo.isInvade = st.isInvade;
		return vo;
	}
}
