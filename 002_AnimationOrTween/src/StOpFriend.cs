//=================================//
//=== THIS FILE AUTO GEENRATED ====//
//=================================//
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

/// <summary>
/// Stores six values, a string nick and five integers, in a dictionary keyed by name, as an
/// IRemoteStruct. The properties translate between that dictionary and typed values. Setters create
/// the dictionary on demand, while getters assume it already exists.
/// </summary>
public class StOpFriend : IRemoteStruct
{
    //-------------------------
    // FIELDS
    //-------------------------
    private Dictionary<string, object> _elementDic;
    //-------------------------
    // constructor function
    //-------------------------
    public StOpFriend(int id, string nick, int head, int lv, int points, int forMyPoints)
    {
        // Each line runs a setter, so by the time nick is set the dictionary already holds all six
        // keys from InitializeStruct.
        this.id = id;
        this.nick = nick;
        this.head = head;
        this.lv = lv;
        this.points = points;
        this.forMyPoints = forMyPoints;
    }
	
	public StOpFriend()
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
        _elementDic.Add("nick","string");
        // The key added here is the exact string that the head property reads and writes. All
        // three places must stay identical, or head's getter throws KeyNotFoundException.
        _elementDic.Add("head ","int");
        _elementDic.Add("lv","int");
        _elementDic.Add("points","int");
        _elementDic.Add("forMyPoints","int");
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
    /// No property here is a list of nested structs, so every index yields null.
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
    public string nick 
    {
        set 
        { 
            elementDic["nick"] = value;
        }  
        get 
        {
            return (string)_elementDic["nick"];
        }
    }
    public int head 
    {
        set 
        { 
            elementDic["head "] = value;
        }  
        get 
        {
            // Without a prior set, the slot holds the string "int" and this unboxing cast throws.
            return (int)_elementDic["head "];
        }
    }
    public int lv 
    {
        set 
        { 
            elementDic["lv"] = value;
        }  
        get 
        {
            return (int)_elementDic["lv"];
        }
    }
    public int points 
    {
        set 
        { 
            elementDic["points"] = value;
        }  
        get 
        {
            return (int)_elementDic["points"];
        }
    }
    public int forMyPoints 
    {
        set 
        { 
            elementDic["forMyPoints"] = value;
        }  
        get 
        {
            // The getter uses the private field, so on a bare instance it needs elementDic,
            // InitializeStruct or a setter to have run first.
            return (int)_elementDic["forMyPoints"];
        }
    }
}
