/// <summary>
/// A reward's type and num, copied from an StTimeReward.
/// </summary>
public class TimeRewardVO
{
    public int type;
    public int num;

    public TimeRewardVO()
	{
    }
	
	public static TimeRewardVO Parse(StTimeReward st){
		TimeRewardVO vo = new TimeRewardVO();
		vo.type = st.type;
		vo.num = st.num;
		return vo;
	}
}
