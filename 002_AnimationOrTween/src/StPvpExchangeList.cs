//=================================//
//=== THIS FILE AUTO GEENRATED ====//
//=================================//
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

/// <summary>
/// Stores an id, an idornum integer and a nested StPvpExchangeType under pvptype, all in a
/// name-keyed dictionary, as an IRemoteStruct. The nested value is held as an object reference
/// inside this dictionary and keeps its own separate dictionary.
/// </summary>
public class StPvpExchangeList : IRemoteStruct
{
    //-------------------------
    // FIELDS
    //-------------------------
    private Dictionary<string, object> _elementDic;
    //-------------------------
    // constructor function
    //-------------------------
    public StPvpExchangeList(int id, int idornum, StPvpExchangeType pvptype)
    {
        this.id = id;
        this.idornum = idornum;
        this.pvptype = pvptype;
    }
	
	public StPvpExchangeList()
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
        _elementDic.Add("id","int");
        _elementDic.Add("idornum","int");
        // The default pvptype is a new StPvpExchangeType with a null dictionary. Reading pvptype
        // itself works, but reading record, stone or coin on it needs a set or InitializeStruct
        // first.
        _elementDic.Add("pvptype",new StPvpExchangeType());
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
    /// Returns null for all indices; pvptype is a single struct, not a list.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
       
        switch(propIdx)
        {
            
        }
        
        return null;
    }
    
    public int id 
    {
        set 
        { 
            elementDic["id"] = value;
        }  
        get 
        {
            return (int)_elementDic["id"];
        }
    }
    public int idornum 
    {
        set 
        { 
            elementDic["idornum"] = value;
        }  
        get 
        {
            return (int)_elementDic["idornum"];
        }
    }
    public StPvpExchangeType pvptype 
    {
        set 
        { 
            elementDic["pvptype"] = value;
        }  
        get 
        {
            // The cast succeeds for a StPvpExchangeType or null; anything else stored through
            // elementDic throws.
            return (StPvpExchangeType)_elementDic["pvptype"];
        }
    }
}
