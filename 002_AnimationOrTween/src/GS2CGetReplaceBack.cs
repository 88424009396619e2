/*
 * Has no entries. Its dictionary is created empty on first access, and CreateListValueST returns
 * null for any index.
 */
using System.Collections.Generic;

public class GS2CGetReplaceBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	public GS2CGetReplaceBack()
	{
	}
	public void InitializeStruct()
	{
		// Repeat calls return early and keep the first dictionary.
		if (_elementDic != null)
		{
			return; 
		}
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
