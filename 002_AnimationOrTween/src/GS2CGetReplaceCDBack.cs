/*
 * Holds a single int, cost, in a lazily built dictionary behind a casting property.
 */
using System.Collections.Generic;

public class GS2CGetReplaceCDBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	public GS2CGetReplaceCDBack(int cost)
	{
		this.cost = cost;
	}
	public GS2CGetReplaceCDBack ()
	{
	}
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return; 
		}
		_elementDic = new  Dictionary<string, object>(); 
		_elementDic.Add("cost", "int");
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
	/// There is no list entry, so every index gives null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{ 
		default : 
			return null; 
		}
	}
		public int cost{
			get{
				// Needs an int already stored, because the default entry is the string "int",
				// which this unboxing cast rejects.
				return (int)_elementDic["cost"];
			}
			set{
				elementDic["cost"] = value;
			}
		}

}
