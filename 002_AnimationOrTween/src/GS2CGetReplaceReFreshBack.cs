/*
 * Keeps position and cardid as int entries in a lazily built dictionary. The constructor sets both
 * through the setters, and the first assignment creates the dictionary.
 */
using System.Collections.Generic;

public class GS2CGetReplaceReFreshBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	public GS2CGetReplaceReFreshBack(int position, int cardid)
	{
		this.position = position;
		this.cardid = cardid;
	}
	public GS2CGetReplaceReFreshBack ()
	{
	}
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return; 
		}
		_elementDic = new  Dictionary<string, object>(); 
		// Placeholder strings mark both entries as ints, and real values replace them when the
		// setters run.
		_elementDic.Add("position", "int");
		_elementDic.Add("cardid", "int");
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
	/// There are no lists, so every index gives null.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{ 
		default : 
			return null; 
		}
	}
		public int position{
			get{
				return (int)_elementDic["position"];
			}
			set{
				elementDic["position"] = value;
			}
		}
		public int cardid{
			get{
				return (int)_elementDic["cardid"];
			}
			set{
				elementDic["cardid"] = value;
			}
		}

}
