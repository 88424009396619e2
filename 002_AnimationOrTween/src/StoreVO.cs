/// <summary>
/// One store main-list entry copied field by field from an StStoreItem by Parse.
/// </summary>
public class StoreVO
{
    public int id;
    public string info = string.Empty;
	public string title = string.Empty;
    public int time;
    public int bg;
	public int type;

    public StoreVO()
	{
    }
	
	public static StoreVO Parse(StStoreItem st){
		StoreVO vo = new StoreVO();
		vo.id = st.id;
		vo.info = st.info;
		vo.title = st.title;
		vo.time = st.time;
		vo.bg = st.bg;
		vo.type = st.type;
		return vo;
	}
}
