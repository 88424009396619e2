/// <summary>
/// Parse copies itemId, des and status one-to-one from an StVIPWage.
/// </summary>
public class VIPWageVO
{
	public int itemId;
	
	public string des = string.Empty;
	
	public int status;

	public static VIPWageVO Parse(StVIPWage st)
	{
		return new VIPWageVO
		{
			itemId = st.itemId,
			des = st.des,
			status = st.status
		};
	}
}
