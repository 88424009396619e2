/*
 * Carries evoPoint and matNum in a lazily built dictionary keyed by property name. Setters create
 * the dictionary through elementDic, and getters unbox straight from the backing field, so values
 * must be written before they are read.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetMatExchangeBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

	public GS2CGetMatExchangeBack (int evoPoint, int matNum)
	{
		this.evoPoint = evoPoint;
		this.matNum = matNum;
	}

    
    /// <summary>
    /// Leaves the dictionary null until elementDic or a setter first touches it.
    /// </summary>
    public GS2CGetMatExchangeBack ()
	{
	}
    
    	
	public void InitializeStruct()
    {
        if(_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        // Scalar keys start out mapped to a type-name string, not to a number.
        _elementDic.Add("evoPoint","int");
		_elementDic.Add("matNum","int");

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

    	// Neither value is a list, so every index yields null.
    	switch(propIdx){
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
	
	
	
	public int matNum
	{
		set
		{
			elementDic["matNum"] = value;
		}
		get
		{
			return (int) _elementDic["matNum"];
		}
	}
	
	
	

/*** VO END ***/

}
