/*
 * Stores the ints emenyid and times in a dictionary built on first use and read back through
 * unboxing casts.
 */
using System.Collections.Generic;

public class GS2CGetRandomEmenyBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	public GS2CGetRandomEmenyBack(int emenyid, int times)
	{
		this.emenyid = emenyid;
		this.times = times;
	}
	public GS2CGetRandomEmenyBack ()
	{
	}
	/// <summary>
	/// Both entries start as the string "int", so InitializeStruct alone does not make the getters
	/// usable; a value must be assigned first.
	/// </summary>
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return; 
		}
		_elementDic = new  Dictionary<string, object>(); 
		_elementDic.Add("emenyid", "int");
		_elementDic.Add("times", "int");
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
		public int emenyid{
			get{
				return (int)_elementDic["emenyid"];
			}
			set{
				elementDic["emenyid"] = value;
			}
		}
		public int times{
			get{
				return (int)_elementDic["times"];
			}
			set{
				elementDic["times"] = value;
			}
		}

}
