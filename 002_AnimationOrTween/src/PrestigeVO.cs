/*
 * Builds a prestige entry from an StPrestige and groups its two condition lists under dictionary
 * keys 0 and 1.
 */
using System.Collections.Generic;

public class PrestigeVO 
{
    public int Id;
    public int num;
	public int curnum;
	public int maxnum;
	
	/// <summary>
	/// Key 0 holds condition1 and key 1 holds condition2. A key is added only when its list is
	/// non-empty, so a record with only condition2 entries yields a dictionary holding key 1 alone.
	/// </summary>
	public Dictionary<int,List<PrestigeConditionVO>> dic;
	
    public PrestigeVO()
	{
    }
	
	public static PrestigeVO Parse(StPrestige st){
		PrestigeVO vo = new PrestigeVO();
		vo.Id = st.id;
		vo.num = st.num;
		vo.curnum = st.curnum;
		vo.maxnum = st.maxnum;
		vo.dic = new Dictionary<int,List<PrestigeConditionVO>>();
		List<PrestigeConditionVO> dic1 = new List<PrestigeConditionVO>();
		for(int i = 0; i < st.condition1.Count; i++){
			dic1.Add(PrestigeConditionVO.Parse(st.condition1[i]));
		}
		
		if(dic1.Count > 0)
		vo.dic.Add(0, dic1);
		
		dic1 = new List<PrestigeConditionVO>();
		for(int i = 0; i < st.condition2.Count; i++){
			dic1.Add(PrestigeConditionVO.Parse(st.condition2[i]));
		}
		if(dic1.Count > 0)
		vo.dic.Add(1, dic1);
		
		return vo;
	}
}
/// <summary>
/// A single condition's type and num, copied from an StPrestigeCondition.
/// </summary>
public class PrestigeConditionVO
{
	public int type;
	public int num;
	
	public PrestigeConditionVO(){
	}
	
	public static PrestigeConditionVO Parse(StPrestigeCondition st){
		PrestigeConditionVO vo = new PrestigeConditionVO();
		vo.type = st.type;
		vo.num = st.num;
		return vo;
	}
}
