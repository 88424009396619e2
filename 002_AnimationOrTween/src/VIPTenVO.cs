/// <summary>
/// Parse copies id, type, idornum, des and cost one-to-one from an StVIPTen.
/// </summary>
public class VIPTenVO
{
	public string des = string.Empty;

	public int id;

	public int type;

	public int idornum;

	public int cost;

	public static VIPTenVO Parse(StVIPTen st)
	{
		return new VIPTenVO
		{
			id = st.id,
			type = st.type,
			idornum = st.idornum,
			des = st.des,
			cost = st.cost
		};
	}
}
