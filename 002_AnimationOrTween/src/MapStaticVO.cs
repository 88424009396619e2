/*
 * Map entry parsed from the XML attributes ID, mapID, mode, type, name and stars.
 */
using System.Collections.Generic;

public class MapStaticVO
{
	public int id;
	public int mapId;
	public int mode;
	public int type;
	public string name = string.Empty;
	public int stars;
	/// <summary>
	/// Created empty with each instance, and ParseFromXml leaves it empty.
	/// </summary>
	public Dictionary<int, NodeStaticVO> nodeStaticVO = new Dictionary<int, NodeStaticVO>();

	public MapStaticVO()
	{
	}

	public static MapStaticVO ParseFromXml(XMLNode xe)
	{
		MapStaticVO vo = new MapStaticVO();
		vo.id = int.Parse(xe.GetValue("@ID"));
		vo.mapId = int.Parse(xe.GetValue("@mapID"));
		vo.mode = int.Parse(xe.GetValue("@mode"));
		vo.type = int.Parse(xe.GetValue("@type"));
		vo.name = xe.GetValue("@name");
		vo.stars = int.Parse(xe.GetValue("@stars"));
		return vo;
	}
}
