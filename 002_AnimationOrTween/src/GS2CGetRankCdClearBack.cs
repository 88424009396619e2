/*
 * Keeps beili and cd as int entries in a lazily built dictionary with casting properties. The
 * two-argument constructor sets both through the setters.
 */
using System.Collections.Generic;

public class GS2CGetRankCdClearBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	public GS2CGetRankCdClearBack(int beili, int cd)
	{
		this.beili = beili;
		this.cd = cd;
	}
	public GS2CGetRankCdClearBack ()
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
		_elementDic.Add("cd", "int");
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
	/// Neither entry is a list, so every index returns null.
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
		public int cd{
			get{
				// Throws unless an int has been stored under cd, since the default entry is a
				// string.
				return (int)_elementDic["cd"];
			}
			set{
				elementDic["cd"] = value;
			}
		}

}
