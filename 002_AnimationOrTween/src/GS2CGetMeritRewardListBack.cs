/*
 * Holds today's and total merit as integers plus a list of StMeritRewardList entries, all in a
 * dictionary keyed by property name and created lazily. The list's key position selects the
 * element type in CreateListValueST.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetMeritRewardListBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

	public GS2CGetMeritRewardListBack (int todayMerit, int totalMerit, List<StMeritRewardList> rewardList)
	{
		this.todayMerit = todayMerit;
		this.totalMerit = totalMerit;
		this.rewardList = rewardList;
	}

    
    public GS2CGetMeritRewardListBack ()
	{
	}
    
    	
	public void InitializeStruct()
    {
        if(_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("todayMerit","int");
		_elementDic.Add("totalMerit","int");
		// rewardList begins as an empty list, so callers can add to it without setting it first.
		_elementDic.Add("rewardList",new List<StMeritRewardList>());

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
    	    // rewardList is the third key (todayMerit 0, totalMerit 1), hence index 2.
    	    case 2: return new StMeritRewardList();
    	    default: return null;
    	}
	}
	
	public int todayMerit
	{
		set
		{
			elementDic["todayMerit"] = value;
		}
		get
		{
			return (int) _elementDic["todayMerit"];
		}
	}
	
	
	
	public int totalMerit
	{
		set
		{
			elementDic["totalMerit"] = value;
		}
		get
		{
			return (int) _elementDic["totalMerit"];
		}
	}
	
	
	
	public List<StMeritRewardList> rewardList
	{
		set
		{
			elementDic["rewardList"] = value;
		}
		get
		{
			// Reads the field directly; the dictionary must already have been built by a setter or
			// elementDic.
			return (List<StMeritRewardList>) _elementDic["rewardList"];
		}
	}
	
	
	

/*** VO END ***/

}
