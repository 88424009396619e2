/*
 * One map node read from XML, including up to three pass types and three pass rewards taken from
 * comma-separated attributes.
 */
using System;

public class NodeStaticVO{
	public int id;
	public int mapId;
	public int nodeId;
	public int nodeX;
	public int nodeY;
	public int nodeType;
	public string nodeName = string.Empty;
	/// <summary>
	/// -1 marks a slot with no value; the parser overwrites only as many slots as its list has
	/// entries.
	/// </summary>
	public int passType1 = -1;
	public int passType2 = -1;
	public int passType3 = -1;
	public int passReward1 = -1;
	public int passReward2 =-1;
	public int passReward3 = -1;
	public string desc = string.Empty;
	
	public NodeStaticVO (){
	}

	public static NodeStaticVO ParseFromXml(XMLNode xe){
		NodeStaticVO vo = new NodeStaticVO();
		vo.id = int.Parse(xe.GetValue("@ID"));
		vo.mapId = int.Parse(xe.GetValue("@mapID"));
		vo.nodeId = int.Parse(xe.GetValue("@nodeID"));
		vo.nodeX = int.Parse(xe.GetValue("@nodeX"));
		vo.nodeY = int.Parse(xe.GetValue("@nodeY"));
		vo.nodeType = int.Parse(xe.GetValue("@nodeType"));
		vo.nodeName = xe.GetValue("@nodeName");
		vo.desc = xe.GetValue("@desc");
		// Only the first three pieces are used: passType "3,5" gives passType1 = 3 and passType2 =
		// 5 and leaves passType3 at -1. Each piece must parse as an int, including the single
		// empty piece a blank attribute gives.
		string[] str = xe.GetValue("@passType").Split(',');
		string[] str1 = xe.GetValue("@passReward").Split(',');
		for (int i = 0; i<str.Length; i ++ ) {
			if(i == 0)
				vo.passType1 = int.Parse(str[i]);
			if(i == 1)
				vo.passType2 = int.Parse(str[i]);
			if(i == 2)
				vo.passType3 = int.Parse(str[i]);
		}
		for (int j = 0; j<str1.Length; j ++ ) {
			if(j == 0)
				vo.passReward1 = int.Parse(str1[j]);
			if(j == 1)
				vo.passReward2 = int.Parse(str1[j]);
			if(j == 2)
				vo.passReward3 = int.Parse(str1[j]);
		}
		return vo;
	}
}
