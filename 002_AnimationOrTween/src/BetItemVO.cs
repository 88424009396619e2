/// <summary>
/// Holds one casino item's name and count, copied from its struct.
/// </summary>
public class BetItemVO {
	public string name = string.Empty;
	public int num;

	public BetItemVO ()
	{
	}
	
	public static BetItemVO Parse(StBetItem st)
	{
		return new BetItemVO(){
			name=st.name,
			num=st.num
		};	
	}
}
