/*
 * Holds an integer and a list of StEvoMat elements in a name-keyed dictionary that is built on
 * first access. CreateListValueST supplies a new element object for the list when given that
 * list's position among the keys.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetMatListBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

	public GS2CGetMatListBack (int evoPoint, List<StEvoMat> matList)
	{
		this.evoPoint = evoPoint;
		this.matList = matList;
	}

    
    public GS2CGetMatListBack ()
	{
	}
    
    	
	public void InitializeStruct()
    {
        if(_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("evoPoint","int");
		// The list entry starts as an empty list, so matList reads as empty rather than null once
		// the dictionary exists.
		_elementDic.Add("matList",new List<StEvoMat>());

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
    	    // Index 1 is matList's zero-based position in InitializeStruct's insertion order
    	    // (evoPoint is 0).
    	    case 1: return new StEvoMat();
    	    default: return null;
    	}
	}
	
	public int evoPoint
	{
		set
		{
			elementDic["evoPoint"] = value;
		}
		get
		{
			return (int) _elementDic["evoPoint"];
		}
	}
	
	
	
	public List<StEvoMat> matList
	{
		set
		{
			// Stores the caller's list reference, so later changes to that list show through this
			// property.
			elementDic["matList"] = value;
		}
		get
		{
			return (List<StEvoMat>) _elementDic["matList"];
		}
	}
	
	
	

/*** VO END ***/

}
