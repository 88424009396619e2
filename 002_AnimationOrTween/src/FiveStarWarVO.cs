/// <summary>
/// Parse copies all seven fields of an StFiveStarWar unchanged (id, des, maxtime, hastime, type,
/// numOrId and jfneed), and nothing is computed or checked.
/// </summary>
public class FiveStarWarVO
{
	public string des = string.Empty;

	public int id;

	public int maxtime;

	public int hastime;

	public int type;

	public int numOrId;

	public int jfneed;

	public static FiveStarWarVO Parse(StFiveStarWar st)
	{
		return new FiveStarWarVO
		{
			id = st.id,
			des = st.des,
			maxtime = st.maxtime,
			hastime = st.hastime,
			type = st.type,
			numOrId = st.numOrId,
			jfneed = st.jfneed
		};
	}
}
