/*
 * Holds six integer values for the lottery window, including today's and total merit, used and
 * maximum lot counts and two costs, in a lazily built name-keyed dictionary. Setters create the
 * dictionary via elementDic; getters unbox from the backing field and need a stored value.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetMeritLotteryWinBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

	public GS2CGetMeritLotteryWinBack (int todayMerit, int totalMerit, int lotTimes, int maxLotTimes, int cost1, int cost2)
	{
		this.todayMerit = todayMerit;
		this.totalMerit = totalMerit;
		this.lotTimes = lotTimes;
		this.maxLotTimes = maxLotTimes;
		this.cost1 = cost1;
		this.cost2 = cost2;
	}

    
    public GS2CGetMeritLotteryWinBack ()
	{
	}
    
    	
	/// <summary>
	/// Creates the six keys once; later calls return early, so values already written are never
	/// reset.
	/// </summary>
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
		_elementDic.Add("maxLotTimes","int");
		_elementDic.Add("cost1","int");
		// Keys are added in constructor parameter order, giving cost2 position 5.
		_elementDic.Add("cost2","int");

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

    	// No key holds a list, so the factory has no case and returns null for every index.
    	switch(propIdx){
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
			// Reads _elementDic directly, so a new instance built with the parameterless
			// constructor must be written to before this is read.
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
	
	
	
	public int maxLotTimes
	{
		set
		{
			elementDic["maxLotTimes"] = value;
		}
		get
		{
			// Unboxing needs an actual int; the placeholder "int" string would raise an invalid
			// cast.
			return (int) _elementDic["maxLotTimes"];
		}
	}
	
	
	
	public int cost1
	{
		set
		{
			elementDic["cost1"] = value;
		}
		get
		{
			return (int) _elementDic["cost1"];
		}
	}
	
	
	
	public int cost2
	{
		set
		{
			elementDic["cost2"] = value;
		}
		get
		{
			return (int) _elementDic["cost2"];
		}
	}
	
	
	

/*** VO END ***/

}
