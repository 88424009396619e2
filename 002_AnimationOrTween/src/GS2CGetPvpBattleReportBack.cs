/*
 * Holds winNum, laveTeamNum, laveBattleCount and a List<StPvpReportListList> as dictionary
 * entries. The four-argument constructor assigns them in order through the setters, and the first
 * of these builds the dictionary with its placeholders.
 */
using System.Collections.Generic;

public class GS2CGetPvpBattleReportBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	public GS2CGetPvpBattleReportBack(int winNum, int laveTeamNum, int laveBattleCount, List<StPvpReportListList> reportList)
	{
		this.winNum = winNum;
		this.laveTeamNum = laveTeamNum;
		this.laveBattleCount = laveBattleCount;
		this.reportList = reportList;
	}
	public GS2CGetPvpBattleReportBack ()
	{
	}
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return; 
		}
		_elementDic = new  Dictionary<string, object>(); 
		_elementDic.Add("winNum", "int");
		_elementDic.Add("laveTeamNum", "int");
		_elementDic.Add("laveBattleCount", "int");
		// A fresh empty list is stored so that, after initialization, the reportList getter
		// returns a list rather than null before any assignment.
		_elementDic.Add("reportList", new List<StPvpReportListList>());
	}
	public Dictionary<string, object> elementDic
	{ 
		get  
		{
			if(_elementDic == null)
			{
				InitializeStruct(); 
			}
			return _elementDic;
		}
	}
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		// reportList is the fourth key added, so its zero-based index is 3. Indices 0 to 2 are
		// ints and return null.
		switch(propIdx)
		{ 
		case 3: 
			return new StPvpReportListList(); 
		default : 
			return null; 
		}
	}
		public int winNum{
			get{
				return (int)_elementDic["winNum"];
			}
			set{
				elementDic["winNum"] = value;
			}
		}
		public int laveTeamNum{
			get{
				return (int)_elementDic["laveTeamNum"];
			}
			set{
				elementDic["laveTeamNum"] = value;
			}
		}
		public int laveBattleCount{
			get{
				return (int)_elementDic["laveBattleCount"];
			}
			set{
				elementDic["laveBattleCount"] = value;
			}
		}
		public List<StPvpReportListList> reportList{ 
			get{ 
				return (List<StPvpReportListList>)_elementDic["reportList"];
			} 
			set{
				elementDic["reportList"] = value;
			}
		}

}
