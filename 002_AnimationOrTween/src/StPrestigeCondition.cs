//=================================//
//=== THIS FILE AUTO GEENRATED ====//
//=================================//
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

/// <summary>
/// Holds two integers, type and num, in a dictionary keyed by name, as an IRemoteStruct. StPrestige
/// hands out new instances of it from CreateListValueST for its two condition lists.
/// </summary>
public class StPrestigeCondition : IRemoteStruct
{
    //-------------------------
    // FIELDS
    //-------------------------
    private Dictionary<string, object> _elementDic;
    //-------------------------
    // constructor function
    //-------------------------
    public StPrestigeCondition(int type, int num)
    {
        this.type = type;
        this.num = num;
    }
	
	/// <summary>
	/// This is the constructor StPrestige uses, so the new object has no dictionary until a setter
	/// or InitializeStruct runs.
	/// </summary>
	public StPrestigeCondition()
    { 
        
    }
    //---------------------
    // METHODS
    //---------------------
    public void InitializeStruct()
    {
        if(_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("type","int");
        _elementDic.Add("num","int");
    }
    
    public Dictionary<string, object> elementDic
    {
        get 
        {
            if(_elementDic == null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }
            
    /// <summary>
    /// Neither property is a list, so null comes back for any index.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
       
        switch(propIdx)
        {
            
        }
        
        return null;
    }
    
    public int type 
    {
        set 
        { 
            elementDic["type"] = value;
        }  
        get 
        {
            // On a fresh instance this read fails with a null reference, and on an initialized but
            // unset one it fails the int cast.
            return (int)_elementDic["type"];
        }
    }
    public int num 
    {
        set 
        { 
            elementDic["num"] = value;
        }  
        get 
        {
            return (int)_elementDic["num"];
        }
    }
}
