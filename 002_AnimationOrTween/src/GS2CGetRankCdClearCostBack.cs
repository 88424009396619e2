/*
 * Holds a single int, beili, in a lazily created dictionary exposed through one casting property.
 */
using System.Collections.Generic;

public class GS2CGetRankCdClearCostBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	/// <summary>
	/// Assigning through the property creates the dictionary first, via elementDic and
	/// InitializeStruct.
	/// </summary>
	public GS2CGetRankCdClearCostBack(int beili)
	{
		this.beili = beili;
	}
	public GS2CGetRankCdClearCostBack ()
	{
	}
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return; 
		}
		_elementDic = new  Dictionary<string, object>(); 
		_elementDic.Add("beili", "int");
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
	/// No list entry exists, so any index gives null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{ 
		default : 
			return null; 
		}
	}
		public int beili{
			get{
				return (int)_elementDic["beili"];
			}
			set{
				elementDic["beili"] = value;
			}
		}

}
