/*
 * Pairs an int prestige with a List<StPrestige> in a lazily created dictionary exposed through
 * casting properties.
 */
using System.Collections.Generic;

public class GS2CGetPrestigeStoreBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	public GS2CGetPrestigeStoreBack(int prestige, List<StPrestige> PrestigeList)
	{
		this.prestige = prestige;
		this.PrestigeList = PrestigeList;
	}
	public GS2CGetPrestigeStoreBack ()
	{
	}
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return; 
		}
		_elementDic = new  Dictionary<string, object>(); 
		// Unlike the prestige entry of GS2CGetPrestigeBuyBack, this one is an int, held as the
		// placeholder string until it is set.
		_elementDic.Add("prestige", "int");
		_elementDic.Add("PrestigeList", new List<StPrestige>());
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
		// Case 1 matches PrestigeList, the second key added by InitializeStruct. Index 0 is the
		// int prestige and, like every other index, returns null.
		switch(propIdx)
		{ 
		case 1: 
			return new StPrestige(); 
		default : 
			return null; 
		}
	}
		public int prestige{
			get{
				return (int)_elementDic["prestige"];
			}
			set{
				elementDic["prestige"] = value;
			}
		}
		public List<StPrestige> PrestigeList{ 
			get{ 
				return (List<StPrestige>)_elementDic["PrestigeList"];
			} 
			set{
				elementDic["PrestigeList"] = value;
			}
		}

}
