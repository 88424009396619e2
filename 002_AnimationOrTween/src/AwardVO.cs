/// <summary>
/// Parse copies awardType and numOrId from an StAward, storing awardType in awardtype.
/// </summary>
public class AwardVO
{
	public int awardtype;

	public int numOrId;

	public static AwardVO Parse(StAward st)
	{
		return new AwardVO
		{
			awardtype = st.awardType,
			numOrId = st.numOrId
		};
	}
}
