/*
 * Wraps a single list of StMeetingBattleRecord in a lazily created name-keyed dictionary, with a
 * factory for that list's element type.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetMeetingBattleRecordBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

	public GS2CGetMeetingBattleRecordBack (List<StMeetingBattleRecord> battleList)
	{
		this.battleList = battleList;
	}

    
    public GS2CGetMeetingBattleRecordBack ()
	{
	}
    
    	
	public void InitializeStruct()
    {
        if(_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        // Starts as an empty list, so the getter yields zero records instead of null after
        // initialization.
        _elementDic.Add("battleList",new List<StMeetingBattleRecord>());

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
    	    // battleList is the only key, at position 0, so only index 0 yields an element.
    	    case 0: return new StMeetingBattleRecord();
    	    default: return null;
    	}
	}
	
	
	
	public List<StMeetingBattleRecord> battleList
	{
		set
		{
			elementDic["battleList"] = value;
		}
		get
		{
			// Reads the backing field without the lazy check; the dictionary must already exist.
			return (List<StMeetingBattleRecord>) _elementDic["battleList"];
		}
	}
	
	
	

/*** VO END ***/

}
