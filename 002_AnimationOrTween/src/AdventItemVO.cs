/// <summary>
/// Holds one advent entry's display fields; Parse returns only defaults, with bg -1 and isLocked
/// true.
/// </summary>
public class AdventItemVO
{
	public string title;
	public string direction;
	public string chapter;
	public int bg = -1;
	public bool isLocked = true;

  	public bool isFight;
	
	public AdventItemVO() {}
	
	public static AdventItemVO Parse()
	{
		AdventItemVO vo = new AdventItemVO();
		
		return vo;
	}
}
