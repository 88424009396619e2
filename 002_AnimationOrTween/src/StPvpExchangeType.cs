//=================================//
//=== THIS FILE AUTO GEENRATED ====//
//=================================//
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

/// <summary>
/// Holds three integers, record, stone and coin, in a dictionary keyed by name, as an
/// IRemoteStruct. StPvpExchangeList keeps one instance of it under its pvptype property.
/// </summary>
public class StPvpExchangeType : IRemoteStruct
{
    //-------------------------
    // FIELDS
    //-------------------------
    private Dictionary<string, object> _elementDic;
    //-------------------------
    // constructor function
    //-------------------------
    public StPvpExchangeType(int record, int stone, int coin)
    {
        this.record = record;
        this.stone = stone;
        this.coin = coin;
    }
	
	/// <summary>
	/// StPvpExchangeList's default uses this constructor, so that nested value starts with no
	/// dictionary.
	/// </summary>
	public StPvpExchangeType()
    { 
        
    }
    //---------------------
    // METHODS
    //---------------------
    public void InitializeStruct()
    {
        // Keeps an existing dictionary, so calling this after values are set does not reset them
        // to "int".
        if(_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("record","int");
        _elementDic.Add("stone","int");
        _elementDic.Add("coin","int");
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
    /// None of the three properties is a list of structs, so every index returns null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
       
        switch(propIdx)
        {
            
        }
        
        return null;
    }
    
    public int record 
    {
        set 
        { 
            elementDic["record"] = value;
        }  
        get 
        {
            return (int)_elementDic["record"];
        }
    }
    public int stone 
    {
        set 
        { 
            elementDic["stone"] = value;
        }  
        get 
        {
            // This unboxing cast throws if stone was never set, because the slot still holds
            // "int".
            return (int)_elementDic["stone"];
        }
    }
    public int coin 
    {
        set 
        { 
            elementDic["coin"] = value;
        }  
        get 
        {
            return (int)_elementDic["coin"];
        }
    }
}
