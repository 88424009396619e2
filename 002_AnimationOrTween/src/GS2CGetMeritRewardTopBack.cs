/*
 * Stores three integers, a list of StExchange and a list of strings in a lazily built name-keyed
 * dictionary. CreateListValueST supplies an element object only for the StExchange list, since
 * string items need no constructed structure.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetMeritRewardTopBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

	public GS2CGetMeritRewardTopBack (int dayValue, int monthValue, int betValue, List<StExchange> exchange, List<string> rewards)
	{
		this.dayValue = dayValue;
		this.monthValue = monthValue;
		this.betValue = betValue;
		this.exchange = exchange;
		this.rewards = rewards;
	}

    
    public GS2CGetMeritRewardTopBack ()
	{
	}
    
    	
	public void InitializeStruct()
    {
        if(_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("dayValue","int");
		_elementDic.Add("monthValue","int");
		_elementDic.Add("betValue","int");
		// Both list keys start as empty lists, so neither reads as null after initialization.
		_elementDic.Add("exchange",new List<StExchange>());
		_elementDic.Add("rewards",new List<string>());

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
    	    // exchange sits at position 3; rewards at position 4 holds strings, so index 4 falls
    	    // to the default null.
    	    case 3: return new StExchange();
    	    default: return null;
    	}
	}
	
	public int dayValue
	{
		set
		{
			elementDic["dayValue"] = value;
		}
		get
		{
			return (int) _elementDic["dayValue"];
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
	
	
	
	public int betValue
	{
		set
		{
			elementDic["betValue"] = value;
		}
		get
		{
			return (int) _elementDic["betValue"];
		}
	}
	
	
	
	public List<StExchange> exchange
	{
		set
		{
			elementDic["exchange"] = value;
		}
		get
		{
			return (List<StExchange>) _elementDic["exchange"];
		}
	}
	
	
	
	public List<string> rewards
	{
		set
		{
			elementDic["rewards"] = value;
		}
		get
		{
			// Returns the stored list reference, so edits to it change the dictionary's value.
			return (List<string>) _elementDic["rewards"];
		}
	}
	
	
	

/*** VO END ***/

}
