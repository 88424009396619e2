/// <summary>
/// Holds the current maze run: position, reset cost, look-out count, enemy display ids, background
/// and pass flag.
/// </summary>
public class MazeVO
{
	public int id;
	public int status;
	public int isFreeReset;
	public int resetCost;
	public int curpos;
	public int maxpos;
	public int lookoutnum;
	/// <summary>
	/// -1 in these three fields is the no-enemy state; Parse leaves them at -1 when st.enemy is
	/// null.
	/// </summary>
	public int enemyavatar = -1;
	public int type = -1;
	public int icon = -1;
	public int bg;
	public int isPass;
	
	public MazeVO()
	{
		
	}
	
	public static MazeVO Parse(StMaze st)
	{
		MazeVO vo = new MazeVO();
		vo.id = st.id;
		vo.status = st.status;
		vo.isFreeReset = st.isFreeReset;
		vo.resetCost = st.resetCost;
		vo.curpos = st.curpos;
		vo.maxpos = st.maxpos;
		vo.lookoutnum = st.lookoutnum;
		if (st.enemy != null)
		{
			vo.enemyavatar = st.enemy.avatar;
			vo.type = st.enemy.type;
			vo.icon = st.enemy.icon;
		}
		vo.bg = st.bg;
		return vo;
	}
}
