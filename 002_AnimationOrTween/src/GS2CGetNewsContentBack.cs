/*
 * Holds a single news string in a lazily created name-keyed dictionary; the list factory returns
 * null because nothing here is a list.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetNewsContentBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

	public GS2CGetNewsContentBack (string news)
	{
		this.news = news;
	}

    
    public GS2CGetNewsContentBack ()
	{
	}
    
    	
	public void InitializeStruct()
    {
        if(_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        // The key starts holding the placeholder text "string", not an empty or null value.
        _elementDic.Add("news","string");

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
    	    default: return null;
    	}
	}
	
	public string news
	{
		set
		{
			elementDic["news"] = value;
		}
		get
		{
			// Read before being set, this returns the placeholder text "string" instead of
			// throwing.
			return (string) _elementDic["news"];
		}
	}
	
	
	

/*** VO END ***/

}
