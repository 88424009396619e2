/// <summary>
/// One VIP list entry copied from an StVIPItem: id, name, description and lasttime.
/// </summary>
public class VipItemVO
{
    public int vipId;
    public string name = string.Empty;
	public string des = string.Empty;
	public int lasttime;

    public VipItemVO()
	{
    }
	
	public static VipItemVO Parse(StVIPItem st){
		VipItemVO vo = new VipItemVO();
		vo.vipId = st.vipId;
		vo.name = st.name;
		vo.des = st.des;
		vo.lasttime = st.lasttime;
		return vo;
	}
}
