/// <summary>
/// Parse copies line and pre from an StRebatesList unchanged.
/// </summary>
public class RebateRankVO
{
	public int line;

	public int pre;

	public static RebateRankVO Parse(StRebatesList st)
	{
		return new RebateRankVO
		{
			line = st.line,
			pre = st.pre
		};
	}
}
