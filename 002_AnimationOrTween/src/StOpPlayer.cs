//=================================//
//=== THIS FILE AUTO GEENRATED ====//
//=================================//
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

/// <summary>
/// Holds id, name, damage and times as dictionary entries keyed by property name, implementing
/// IRemoteStruct. Setters route through elementDic, which fills the four keys the first time it is
/// used.
/// </summary>
public class StOpPlayer : IRemoteStruct
{
    //-------------------------
    // FIELDS
    //-------------------------
    private Dictionary<string, object> _elementDic;
    //-------------------------
    // constructor function
    //-------------------------
    public StOpPlayer(int id, string name, int damage, int times)
    {
        // name may be null; it is stored as is and the getter returns it as null.
        this.id = id;
        this.name = name;
        this.damage = damage;
        this.times = times;
    }
	
	public StOpPlayer()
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
        _elementDic.Add("name","string");
        // This key must match the literal used by the damage property character for character,
        // since both the getter and the setter index by it.
        _elementDic.Add("damage ","int");
        _elementDic.Add("times","int");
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
    /// Empty switch: none of the four properties is a list, so null is returned for any propIdx.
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
    public string name 
    {
        set 
        { 
            elementDic["name"] = value;
        }  
        get 
        {
            return (string)_elementDic["name"];
        }
    }
    public int damage 
    {
        set 
        { 
            elementDic["damage "] = value;
        }  
        get 
        {
            // Throws InvalidCastException if damage was never assigned, because the slot still
            // holds the string "int".
            return (int)_elementDic["damage "];
        }
    }
    public int times 
    {
        set 
        { 
            elementDic["times"] = value;
        }  
        get 
        {
            return (int)_elementDic["times"];
        }
    }
}
