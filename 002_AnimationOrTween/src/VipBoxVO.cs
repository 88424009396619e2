/// <summary>
/// Parse copies id, both costs, boxPrice, boxNum and keyNum unchanged from an StVipBox into a new
/// object.
/// </summary>
public class VipBoxVO
{
	public int id;
	
	public int kbCost;

	public int ybCost;

	public int boxPrice;

	public int boxNum;

	public int keyNum;

	public static VipBoxVO Parse(StVipBox st)
	{
		return new VipBoxVO
		{
			id = st.id,
			kbCost = st.kbCost,
			ybCost = st.ybCost,
			boxPrice = st.boxPrice,
			boxNum = st.boxNum,
			keyNum = st.keyNum
		};
	}
}
