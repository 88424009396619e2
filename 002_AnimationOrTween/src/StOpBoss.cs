//=================================//
//=== THIS FILE AUTO GEENRATED ====//
//=================================//
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

/// <summary>
/// Holds the twelve values of StOpBoss, nine integers and three strings, in one dictionary keyed by
/// property name and exposed as typed properties for IRemoteStruct. The full-argument constructor
/// fills every slot through the setters, and the first of these builds the dictionary via
/// elementDic. The parameterless constructor leaves everything for later, so callers then need
/// InitializeStruct or a setter before reading anything. Values live only in the dictionary; the
/// class has no separate backing fields.
/// </summary>
public class StOpBoss : IRemoteStruct
{
    //-------------------------
    // FIELDS
    //-------------------------
    private Dictionary<string, object> _elementDic;
    //-------------------------
    // constructor function
    //-------------------------
    public StOpBoss(int id, int head, int quality, string name, int level, int curAtk, int allAtk, int round, int runtime, string nickFinder, string nickFinaler, int type)
    {
        // Assigning id first triggers InitializeStruct, which adds all twelve keys; the remaining
        // eleven assignments only replace placeholder values.
        this.id = id;
        this.head = head;
        this.quality = quality;
        this.name = name;
        this.level = level;
        this.curAtk = curAtk;
        this.allAtk = allAtk;
        this.round = round;
        this.runtime = runtime;
        this.nickFinder = nickFinder;
        this.nickFinaler = nickFinaler;
        this.type = type;
    }
	
	/// <summary>
	/// Leaves _elementDic null, so reading curAtk or any other property before a setter or
	/// InitializeStruct fails with a null reference.
	/// </summary>
	public StOpBoss()
    { 
        
    }
    //---------------------
    // METHODS
    //---------------------
    public void InitializeStruct()
    {
        // This guard keeps existing values: calling InitializeStruct again after the constructor
        // does not reset the twelve slots to placeholders.
        if(_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        // Keys are added in the same order as the constructor parameters. Add would throw
        // ArgumentException if a key appeared twice.
        _elementDic.Add("id","int");
        _elementDic.Add("head","int");
        _elementDic.Add("quality","int");
        _elementDic.Add("name","string");
        _elementDic.Add("level","int");
        _elementDic.Add("curAtk","int");
        _elementDic.Add("allAtk","int");
        _elementDic.Add("round","int");
        _elementDic.Add("runtime","int");
        _elementDic.Add("nickFinder","string");
        _elementDic.Add("nickFinaler","string");
        _elementDic.Add("type","int");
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
    /// Returns null for every index, because no case is listed.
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
    public int head 
    {
        set 
        { 
            elementDic["head"] = value;
        }  
        get 
        {
            return (int)_elementDic["head"];
        }
    }
    public int quality 
    {
        set 
        { 
            elementDic["quality"] = value;
        }  
        get 
        {
            return (int)_elementDic["quality"];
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
            // Reading name before it is set returns the placeholder text "string", not null or
            // empty.
            return (string)_elementDic["name"];
        }
    }
    public int level 
    {
        set 
        { 
            elementDic["level"] = value;
        }  
        get 
        {
            return (int)_elementDic["level"];
        }
    }
    public int curAtk 
    {
        set 
        { 
            elementDic["curAtk"] = value;
        }  
        get 
        {
            // This is an unboxing cast, so the slot must hold a boxed int. The placeholder, or any
            // other type stored through elementDic, makes it throw InvalidCastException.
            return (int)_elementDic["curAtk"];
        }
    }
    public int allAtk 
    {
        set 
        { 
            elementDic["allAtk"] = value;
        }  
        get 
        {
            return (int)_elementDic["allAtk"];
        }
    }
    public int round 
    {
        set 
        { 
            elementDic["round"] = value;
        }  
        get 
        {
            return (int)_elementDic["round"];
        }
    }
    public int runtime 
    {
        set 
        { 
            elementDic["runtime"] = value;
        }  
        get 
        {
            return (int)_elementDic["runtime"];
        }
    }
    public string nickFinder 
    {
        set 
        { 
            elementDic["nickFinder"] = value;
        }  
        get 
        {
            return (string)_elementDic["nickFinder"];
        }
    }
    public string nickFinaler 
    {
        set 
        { 
            elementDic["nickFinaler"] = value;
        }  
        get 
        {
            return (string)_elementDic["nickFinaler"];
        }
    }
    public int type 
    {
        set 
        { 
            elementDic["type"] = value;
        }  
        get 
        {
            return (int)_elementDic["type"];
        }
    }
}
