/// <summary>
/// Maps a color and super level, read from the color and superLevel attributes, to a levelcap
/// value.
/// </summary>
public class LevelCapVO
{
	public int color;
	public int superLv;
	public int levelcap;

	public LevelCapVO()
	{
	}

	public static LevelCapVO ParseFormXml(XMLNode xe)
	{
		LevelCapVO vo = new LevelCapVO();
		vo.color = int.Parse(xe.GetValue("@color"));
		vo.superLv = int.Parse(xe.GetValue("@superLevel"));
		vo.levelcap = int.Parse(xe.GetValue("@levelcap"));
		return vo;
	}
}
