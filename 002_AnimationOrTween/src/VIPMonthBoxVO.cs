/// <summary>
/// Parse copies boxId and boxPrice from an StBoxList unchanged.
/// </summary>
public class VIPMonthBoxVO
{
    
	public int boxId;
	
	public int boxPrice;

	public static VIPMonthBoxVO Parse(StBoxList st)
	{
		return new VIPMonthBoxVO
		{
			boxId = st.boxId,
			boxPrice = st.boxPrice
		};
	}
}
