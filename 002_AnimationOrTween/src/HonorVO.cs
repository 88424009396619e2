/// <summary>
/// One honor store entry copied from an StHonorCard; Parse fills everything except cardVo, which
/// HonorModel sets from static data after parsing.
/// </summary>
public class HonorVO
{
    public int id;
    public int cardId;
    public int needcoin;
    public int needbeli;
	public int isExchange;
	public int isUnlock;
	public CardVO cardVo;
	public string lockpoints = string.Empty;

    public HonorVO()
	{
    }
	
	public static HonorVO Parse(StHonorCard st){
		HonorVO vo = new HonorVO();
		vo.id = st.id;
		vo.cardId = st.cardId;
		vo.needcoin = st.needcoin;
		vo.needbeli = st.needbeli;
		vo.isExchange = st.isExchange;
		vo.isUnlock = st.isUnlock;
		vo.lockpoints = st.lockPoints;
		return vo;
	}
}
