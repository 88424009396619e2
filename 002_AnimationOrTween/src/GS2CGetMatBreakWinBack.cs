/*
 * Stores two integers, evoPoint and evoMaxNum, as entries in a string-keyed object dictionary
 * instead of fields. Every setter goes through elementDic, which runs InitializeStruct on first
 * use to create the keys. Getters read the backing field directly, so a setter or elementDic must
 * have run before any read.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GS2CGetMatBreakWinBack : IRemoteStruct
{
	
	private Dictionary<string, object> _elementDic;
	
/*** VO START ***/

	public GS2CGetMatBreakWinBack (int evoPoint, int evoMaxNum)
	{
		this.evoPoint = evoPoint;
		this.evoMaxNum = evoMaxNum;
	}

    
    public GS2CGetMatBreakWinBack ()
	{
	}
    
    	
	public void InitializeStruct()
    {
        // The null check lets this run any number of times; without it the second run's
        // Dictionary.Add calls would throw on the existing keys.
        if(_elementDic != null)
        {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("evoPoint","int");
		_elementDic.Add("evoMaxNum","int");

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
	
	public int evoPoint
	{
		set
		{
			elementDic["evoPoint"] = value;
		}
		get
		{
			// Until a value is stored, the entry holds the placeholder string "int", and this
			// unboxing cast would throw.
			return (int) _elementDic["evoPoint"];
		}
	}
	
	
	
	public int evoMaxNum
	{
		set
		{
			elementDic["evoMaxNum"] = value;
		}
		get
		{
			return (int) _elementDic["evoMaxNum"];
		}
	}
	
	
	

/*** VO END ***/

}
