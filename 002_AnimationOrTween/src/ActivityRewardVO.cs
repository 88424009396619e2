/// <summary>
/// Parse maps an StActivityReward into this object, taking id from cid and msg from content.
/// </summary>
public class ActivityRewardVO
{
	public int id;

	public int btnState;

	public string msg = string.Empty;

	public static ActivityRewardVO Parse(StActivityReward st)
	{
		return new ActivityRewardVO
		{
			id = st.cid,
			btnState = st.btnState,
			msg = st.content
		};
	}
}
