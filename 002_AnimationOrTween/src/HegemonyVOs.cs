/// <summary>
/// Plain data holders. HegemonyVO only carries fields, while the other two classes each offer a
/// Parse that copies a server struct's fields one by one into a new instance.
/// </summary>
public class HegemonyVO
{
	public int taskId;
	public int time;
	public int curenergy;
	public int maxenergy;
	public int honor;
	public int id;
	public int rank;
	public int force1;
	public int force2;
	public int isCanRefbuff;
	public int buffCost;
	public string name = string.Empty;
	public string buff1 = string.Empty; 
	public string buff2 = string.Empty;
}

public class MeritRewardVO
{
	public int id;
	public int costMerit;
	public int type;
	public int idOrNum;
	public int excTimes;
	public string des = string.Empty;	

	/// <summary>
	/// Each call returns a new object; des is assigned as is, so a null from the struct replaces
	/// the empty default.
	/// </summary>
	public static MeritRewardVO Parse(StMeritRewardList st)
	{
		MeritRewardVO vo = new MeritRewardVO();
		vo.id = st.id;
		vo.des = st.des;
		vo.costMerit = st.costMerit;
		vo.type = st.type;
		vo.idOrNum = st.idOrNum;		
		vo.excTimes = st.excTimes;
		
		return vo;
	}
}

public class StoneExchangeVO
{
	public int id;
	public int costValue;
	public int coin;
	public int count;	

	public static StoneExchangeVO Parse(StStoneExchange st)
	{
		StoneExchangeVO vo = new StoneExchangeVO();
		vo.id = st.id;
		vo.costValue = st.costValue;
		vo.coin = st.coin;
		vo.count = st.count;			
		
		return vo;
	}
}
