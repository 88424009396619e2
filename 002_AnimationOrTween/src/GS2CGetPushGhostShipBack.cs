/*
 * Has no entries: the constructor does nothing, InitializeStruct leaves the dictionary empty, and
 * CreateListValueST returns null for every index.
 */
using System.Collections.Generic;

public class GS2CGetPushGhostShipBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	public GS2CGetPushGhostShipBack()
	{
	}
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return; 
		}
		// The empty dictionary is still created, so elementDic never returns null.
		_elementDic = new  Dictionary<string, object>(); 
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
		switch(propIdx)
		{ 
		default : 
			return null; 
		}
	}

}
