/*
 * Wraps one list of StKeys in a name-keyed dictionary built on first use, with a factory that
 * returns a new StKeys for that list's index.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetMonthCardWinBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

	public GS2CGetMonthCardWinBack (List<StKeys> keylist)
	{
		this.keylist = keylist;
	}

    
    public GS2CGetMonthCardWinBack ()
	{
	}
    
    	
	public void InitializeStruct()
    {
        if(_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        // An empty starting list means keylist reads as empty, not null, once initialized.
        _elementDic.Add("keylist",new List<StKeys>());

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
    	    // keylist is the only key, so position 0 is the only index with an element.
    	    case 0: return new StKeys();
    	    default: return null;
    	}
	}
	
	
	
	public List<StKeys> keylist
	{
		set
		{
			elementDic["keylist"] = value;
		}
		get
		{
			// Uses the backing field without the lazy check, so the dictionary must already exist.
			return (List<StKeys>) _elementDic["keylist"];
		}
	}
	
	
	

/*** VO END ***/

}
