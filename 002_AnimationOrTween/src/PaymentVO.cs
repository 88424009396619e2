/// <summary>
/// Copies one purchasable payment entry from a server struct; title and description start empty,
/// not null.
/// </summary>
public class PaymentVO
{
	public int id;
	public int money;
	public int rebates;
	public int icon;	
	public int type;
	public string title = string.Empty;
	public string des = string.Empty;
	
	public PaymentVO(){}
	
	
	public static PaymentVO Parse(StPay st)
	{
		PaymentVO vo = new PaymentVO();
		
		// The struct's itemId becomes id.
		vo.id = st.itemId;
		vo.money = st.money;
		vo.title = st.title;
		vo.des = st.des;
		vo.rebates = st.rebates;
		vo.icon = st.icon;
		vo.type = st.type;
		
		return vo;
	}
}
