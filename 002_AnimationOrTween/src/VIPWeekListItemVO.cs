/// <summary>
/// Parse copies type and des from an StVIPWeekCardListItem and stores numorid in num.
/// </summary>
public class VIPWeekListItemVO
{
	public int type;

	public int num;

	public string des = string.Empty;

	public static VIPWeekListItemVO Parse(StVIPWeekCardListItem st)
	{
		return new VIPWeekListItemVO
		{
			type = st.type,
			num = st.numorid,
			des = st.des
		};
	}
}
