/*
 * Wraps one list of StMeetingFight in a dictionary keyed by property name and created lazily, with
 * a factory that returns a new StMeetingFight for that list's index.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetMyRankBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

	public GS2CGetMyRankBack (List<StMeetingFight> myMeetingList)
	{
		this.myMeetingList = myMeetingList;
	}

    
    public GS2CGetMyRankBack ()
	{
	}
    
    	
	public void InitializeStruct()
    {
        if(_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        // The list starts empty, so the getter returns an empty list until one is assigned.
        _elementDic.Add("myMeetingList",new List<StMeetingFight>());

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
    	    // myMeetingList is the only key, so index 0 is the only match.
    	    case 0: return new StMeetingFight();
    	    default: return null;
    	}
	}
	
	
	
	public List<StMeetingFight> myMeetingList
	{
		set
		{
			elementDic["myMeetingList"] = value;
		}
		get
		{
			// Reads _elementDic directly; it must have been created by a setter or elementDic
			// first.
			return (List<StMeetingFight>) _elementDic["myMeetingList"];
		}
	}
	
	
	

/*** VO END ***/

}
