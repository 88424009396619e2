/// <summary>
/// Copies coin and experience amounts from a server battle-reward struct into plain fields.
/// </summary>
public class BattleRewardVO
{
	public int coin;
	public int exp;
	
	public BattleRewardVO() {}
	
	public static BattleRewardVO Parse(StBattleReward st)
	{
		BattleRewardVO vo = new BattleRewardVO();
		vo.coin = st.coin;
		vo.exp = st.exp;
		return vo;
	}
}
