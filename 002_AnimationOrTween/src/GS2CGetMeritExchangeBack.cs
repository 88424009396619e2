/*
 * Keeps three integers, dayValue, weekValue and monthValue, in a dictionary keyed by property name
 * that is filled on first use. None are lists, so the list factory always returns null.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetMeritExchangeBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

	public GS2CGetMeritExchangeBack (int dayValue, int weekValue, int monthValue)
	{
		// Assigning through the property rather than a field is what makes the dictionary exist
		// before the getters run.
		this.dayValue = dayValue;
		this.weekValue = weekValue;
		this.monthValue = monthValue;
	}

    
    public GS2CGetMeritExchangeBack ()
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
		_elementDic.Add("weekValue","int");
		// Key order here fixes each property's index: dayValue 0, weekValue 1, monthValue 2.
		_elementDic.Add("monthValue","int");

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

    	// With no list-typed key, every index returns null.
    	switch(propIdx){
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
			// Throws if read before being set, since the entry still holds the placeholder string.
			return (int) _elementDic["dayValue"];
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
	
	
	

/*** VO END ***/

}
