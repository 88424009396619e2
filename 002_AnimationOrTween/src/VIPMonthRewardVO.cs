/// <summary>
/// Parse copies type and idOrNum from an StRewardList unchanged.
/// </summary>
public class VIPMonthRewardVO
{
	public int type;

	public int idOrNum;

	public static VIPMonthRewardVO Parse(StRewardList st)
	{
		return new VIPMonthRewardVO
		{
			type = st.type,
			idOrNum = st.idOrNum
		};
	}
}
