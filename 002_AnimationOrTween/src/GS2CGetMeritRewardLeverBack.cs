/*
 * Carries two integers and two lists of StExchange in a name-keyed dictionary created on first
 * setter or elementDic access. CreateListValueST returns a new StExchange for either list's key
 * position and null otherwise.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetMeritRewardLeverBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

	public GS2CGetMeritRewardLeverBack (int weekValue, int monthValue, List<StExchange> exchangeweek, List<StExchange> exchangemonth)
	{
		// Writes go through setters, so the first assignment creates and fills the dictionary.
		this.weekValue = weekValue;
		this.monthValue = monthValue;
		this.exchangeweek = exchangeweek;
		this.exchangemonth = exchangemonth;
	}

    
    public GS2CGetMeritRewardLeverBack ()
	{
	}
    
    	
	public void InitializeStruct()
    {
        if(_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("weekValue","int");
		_elementDic.Add("monthValue","int");
		// Each list key gets its own empty list, so the two lists never share an instance at
		// start.
		_elementDic.Add("exchangeweek",new List<StExchange>());
		_elementDic.Add("exchangemonth",new List<StExchange>());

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
    	    // Positions 2 and 3 are exchangeweek and exchangemonth; both hold StExchange, so both
    	    // cases build the same type.
    	    case 2: return new StExchange();
    	    case 3: return new StExchange();
    	    default: return null;
    	}
	}
	
	public int weekValue
	{
		set
		{
			elementDic["weekValue"] = value;
		}
		get
		{
			return (int) _elementDic["weekValue"];
		}
	}
	
	
	
	public int monthValue
	{
		set
		{
			elementDic["monthValue"] = value;
		}
		get
		{
			return (int) _elementDic["monthValue"];
		}
	}
	
	
	
	public List<StExchange> exchangeweek
	{
		set
		{
			elementDic["exchangeweek"] = value;
		}
		get
		{
			return (List<StExchange>) _elementDic["exchangeweek"];
		}
	}
	
	
	
	public List<StExchange> exchangemonth
	{
		set
		{
			// Replaces the whole entry with the caller's list reference rather than copying its
			// items.
			elementDic["exchangemonth"] = value;
		}
		get
		{
			return (List<StExchange>) _elementDic["exchangemonth"];
		}
	}
	
	
	

/*** VO END ***/

}
