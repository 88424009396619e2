/// <summary>
/// Parse copies an StRebate field for field, putting the source's expand value into the field
/// spelled expeand.
/// </summary>
public class RebateVO
{
	public int rmb;

	public int beili;

	public int expeand;

	public int expendbeili;

	public string des = string.Empty;

	public static RebateVO Parse(StRebate st)
	{
		return new RebateVO
		{
			rmb = st.rmb,
			beili = st.beili,
			expeand = st.expand,
			expendbeili = st.expendbeili,
			des = st.des
		};
	}
}
