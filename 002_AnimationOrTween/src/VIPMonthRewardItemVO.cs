/// <summary>
/// Parse copies keyId and keyNum from an StKeys unchanged.
/// </summary>
public class VIPMonthRewardItemVO
{
	public int keyId;

	public int keyNum;

	public static VIPMonthRewardItemVO Parse(StKeys st)
	{
		return new VIPMonthRewardItemVO
		{
			keyId = st.keyId,
			keyNum = st.keyNum
		};
	}
}
