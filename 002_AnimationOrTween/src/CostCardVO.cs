/// <summary>
/// Client copy of one cost-card record; Parse maps the record's curcost to cost and addcost to
/// addCost, and copies the rest field for field.
/// </summary>
public class CostCardVO
{
    public int id;
    public int addCost;
    public int type;
    public int cost;
    public int oldcost;
    public int status;

    public CostCardVO()
	{
    }
	
	public static CostCardVO Parse(StCostCard st){
		CostCardVO vo = new CostCardVO();
		vo.id = st.id;
		vo.addCost = st.addcost;
		vo.type = st.type;
		vo.cost = st.curcost;
		vo.oldcost = st.oldcost;
		vo.status = st.status;
		return vo;
	}
}
