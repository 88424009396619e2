/// <summary>
/// Parse copies pos, isshow, type, numorid and des from an StVIPWeekCard unchanged; isshow stays an
/// int, not a bool.
/// </summary>
public class VIPWeekCardRewardVO
{
	public int pos;
	
	public int isshow;
	
	public int type;
	
	public int numorid;
	
	public string des = string.Empty;

	public static VIPWeekCardRewardVO Parse(StVIPWeekCard st)
	{
		return new VIPWeekCardRewardVO
		{
			pos = st.pos,
			isshow = st.isshow,
			type = st.type,
			numorid = st.numorid,
			des = st.des
		};
	}
}
