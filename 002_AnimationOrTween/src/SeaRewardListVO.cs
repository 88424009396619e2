/// <summary>
/// Parse maps an StSecretSeaReward into this object, copying id, type, des and cost and storing
/// modelOrNum in head.
/// </summary>
public class SeaRewardListVO
{
	public int id;

	public int type;

	public int head;

	public int cost;

	public string des = string.Empty;

	public static SeaRewardListVO Parse(StSecretSeaReward st)
	{
		return new SeaRewardListVO
		{
			id = st.id,
			type = st.type,
			des = st.des,
			cost = st.cost,
			head = st.modelOrNum
		};
	}
}
