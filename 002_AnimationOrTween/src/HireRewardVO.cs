/*
 * Holds a hire reward's id, coin cost, description, type, card id and count, copied from its
 * struct.
 */
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;
public class HireRewardVO
{
	public int id;
	public int needjinbi; //所需金币
	public string info = string.Empty; //类型说明
	
	public int type;
	public int cardid; //卡牌ID
	public int num;

	public HireRewardVO ()
	{
	}
	
	public static HireRewardVO Parse(StHireReward st)
	{
		return new HireRewardVO(){
			id=st.id,
			needjinbi=st.needjinbi,
			info=st.info,
			type=st.type,
			cardid=st.cardid,
			num=st.num
		};	
	}
}
