/*
 * Holds one StPrestige under the key prestige. InitializeStruct seeds it with a fresh instance, so
 * the getter has an object before any assignment.
 */
using System.Collections.Generic;

public class GS2CGetPrestigeBuyBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	public GS2CGetPrestigeBuyBack(StPrestige prestige)
	{
		this.prestige = prestige;
	}
	public GS2CGetPrestigeBuyBack ()
	{
	}
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return; 
		}
		_elementDic = new  Dictionary<string, object>(); 
		_elementDic.Add("prestige", new StPrestige());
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
	/// No list entry exists, so every index gives null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{ 
		default : 
			return null; 
		}
	}
		public StPrestige prestige{ 
			get{ 
				return (StPrestige)_elementDic["prestige"];
			} 
			set{
				elementDic["prestige"] = value;
			}
		}

}
