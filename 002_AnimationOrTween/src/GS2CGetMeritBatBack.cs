/*
 * Stores three integer counters and a list of integers in a name-keyed dictionary created lazily.
 * Because the list holds plain integers, CreateListValueST has no element type to supply for any
 * index.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetMeritBatBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

	public GS2CGetMeritBatBack (int todayMerit, int totalMerit, int lotTimes, List<int> result)
	{
		// The setters run in order, and the first one triggers InitializeStruct through
		// elementDic.
		this.todayMerit = todayMerit;
		this.totalMerit = totalMerit;
		this.lotTimes = lotTimes;
		this.result = result;
	}

    
    public GS2CGetMeritBatBack ()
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
		_elementDic.Add("lotTimes","int");
		// An empty List<int> is stored, so result is an empty list, not a placeholder string,
		// after initialization.
		_elementDic.Add("result",new List<int>());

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
    	    // result holds ints, which are not IRemoteStruct, so even its index 3 falls to the
    	    // default null.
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
	
	
	
	public int lotTimes
	{
		set
		{
			elementDic["lotTimes"] = value;
		}
		get
		{
			return (int) _elementDic["lotTimes"];
		}
	}
	
	
	
	public List<int> result
	{
		set
		{
			elementDic["result"] = value;
		}
		get
		{
			// Returns the stored list itself; appending to it changes the dictionary's value.
			return (List<int>) _elementDic["result"];
		}
	}
	
	
	

/*** VO END ***/

}
