/*
 * Implements the dictionary-backed structure with no keys at all, so the dictionary is always
 * empty and the list factory always returns null.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetModifyForceBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

    
    public GS2CGetModifyForceBack ()
	{
	}
    	
	public void InitializeStruct()
    {
        if(_elementDic != null)
        {
            return;
        }

        // No keys are added, so this dictionary stays empty.
        _elementDic = new Dictionary<string, object>();

	}
	
	public Dictionary<string, object> elementDic{
        get{
            if(_elementDic == null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
	}
	
	public IRemoteStruct CreateListValueST(int propIdx){

    	// Without properties there is no index to map, so every call returns null.
    	switch(propIdx){
    	    default: return null;
    	}
	}
	
	

	
	

/*** VO END ***/

}
