/*
 * Wraps a single List<StPvpTeam> named pvpTeamList in a lazily built dictionary behind a casting
 * property.
 */
using System.Collections.Generic;

public class GS2CGetPvpSearchBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	public GS2CGetPvpSearchBack(List<StPvpTeam> pvpTeamList)
	{
		this.pvpTeamList = pvpTeamList;
	}
	public GS2CGetPvpSearchBack ()
	{
	}
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return; 
		}
		_elementDic = new  Dictionary<string, object>(); 
		_elementDic.Add("pvpTeamList", new List<StPvpTeam>());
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
	/// <summary>
	/// Index 0 is pvpTeamList, the only key, so it yields a new StPvpTeam. Any other index yields
	/// null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{ 
		case 0: 
			return new StPvpTeam(); 
		default : 
			return null; 
		}
	}
		public List<StPvpTeam> pvpTeamList{ 
			get{ 
				// The cast expects a List<StPvpTeam> in the entry. The setter stores whatever list
				// is passed, including null.
				return (List<StPvpTeam>)_elementDic["pvpTeamList"];
			} 
			set{
				elementDic["pvpTeamList"] = value;
			}
		}

}
