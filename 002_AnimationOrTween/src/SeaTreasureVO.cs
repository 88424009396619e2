/// <summary>
/// Parse copies an StSeaTreasure into this object, storing curtimes in buytimes and openlv in
/// openLv; isOpen is not set by Parse, so it stays false until assigned elsewhere.
/// </summary>
public class SeaTreasureVO
{
	public string name = string.Empty;

	public int id;

	public int type;

	public int buytimes;

	public int maxtimes;

	public int buytype;

	public int openLv;

	public int oldPrice;

	public int curPrice;

	public bool isOpen;

	public string info = string.Empty;

	public static SeaTreasureVO Parse(StSeaTreasure st)
	{
		return new SeaTreasureVO
		{
			id = st.id,
			type = st.type,
			info = st.info,
			buytimes = st.curtimes,
			maxtimes = st.maxtimes,
			buytype = st.buytype,
			oldPrice = st.oldPrice,
			curPrice = st.curPrice,
			openLv = st.openlv,
			name = st.name
		};
	}
}
