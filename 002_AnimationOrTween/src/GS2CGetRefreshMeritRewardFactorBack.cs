/*
 * Keeps costType and costNum as int entries in a dictionary created on first use, read back
 * through unboxing casts.
 */
using System.Collections.Generic;

public class GS2CGetRefreshMeritRewardFactorBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	/// <summary>
	/// The first assignment, costType, goes through elementDic, which runs InitializeStruct.
	/// costNum then overwrites its own placeholder.
	/// </summary>
	public GS2CGetRefreshMeritRewardFactorBack(int costType, int costNum)
	{
		this.costType = costType;
		this.costNum = costNum;
	}
	public GS2CGetRefreshMeritRewardFactorBack ()
	{
	}
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return; 
		}
		_elementDic = new  Dictionary<string, object>(); 
		_elementDic.Add("costType", "int");
		_elementDic.Add("costNum", "int");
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
	/// Both entries are ints, so every index gives null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{ 
		default : 
			return null; 
		}
	}
		public int costType{
			get{
				return (int)_elementDic["costType"];
			}
			set{
				elementDic["costType"] = value;
			}
		}
		public int costNum{
			get{
				return (int)_elementDic["costNum"];
			}
			set{
				elementDic["costNum"] = value;
			}
		}

}
