/*
 * Wraps a single list of StChip in a lazily created dictionary keyed by property name, plus a
 * factory that builds an StChip for that list's index.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetMyCardChipBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

	public GS2CGetMyCardChipBack (List<StChip> chipList)
	{
		this.chipList = chipList;
	}

    
    public GS2CGetMyCardChipBack ()
	{
	}
    
    	
	public void InitializeStruct()
    {
        if(_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        // The list starts empty, so chipList is never the placeholder string.
        _elementDic.Add("chipList",new List<StChip>());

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

    	switch(propIdx){
    	    // chipList is the only key, at position 0.
    	    case 0: return new StChip();
    	    default: return null;
    	}
	}
	
	
	
	public List<StChip> chipList
	{
		set
		{
			// Stores the reference passed in; a null list is stored as null and read back as null.
			elementDic["chipList"] = value;
		}
		get
		{
			return (List<StChip>) _elementDic["chipList"];
		}
	}
	
	
	

/*** VO END ***/

}
