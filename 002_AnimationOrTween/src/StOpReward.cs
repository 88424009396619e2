//=================================//
//=== THIS FILE AUTO GEENRATED ====//
//=================================//
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

/// <summary>
/// Holds six values, a string des and five integers, in a dictionary keyed by property name and
/// exposed as typed properties for IRemoteStruct. The dictionary appears on first use of
/// elementDic, and the full constructor reaches it through its first setter.
/// </summary>
public class StOpReward : IRemoteStruct
{
    //-------------------------
    // FIELDS
    //-------------------------
    private Dictionary<string, object> _elementDic;
    //-------------------------
    // constructor function
    //-------------------------
    public StOpReward(int id, string des, int needPoints, int type, int numOrId, int notice)
    {
        // Assignments run in parameter order, but only the first one creates the dictionary; none
        // of them depends on another's value.
        this.id = id;
        this.des = des;
        this.needPoints = needPoints;
        this.type = type;
        this.numOrId = numOrId;
        this.notice = notice;
    }
	
	/// <summary>
	/// On a bare instance, call InitializeStruct or set values before reading, since the getters
	/// index the still-null field.
	/// </summary>
	public StOpReward()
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
        _elementDic.Add("des","string");
        // This literal is the one that needPoints reads and writes, so all three occurrences must
        // stay identical.
        _elementDic.Add("needPoints ","int");
        _elementDic.Add("type","int");
        _elementDic.Add("numOrId","int");
        _elementDic.Add("notice","int");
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
    /// All six properties are scalars, so no index maps to a nested struct and null comes back.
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
    public string des 
    {
        set 
        { 
            elementDic["des"] = value;
        }  
        get 
        {
            // Before des is set this returns the placeholder "string". After it is set, the getter
            // returns whatever was stored, null included.
            return (string)_elementDic["des"];
        }
    }
    public int needPoints 
    {
        set 
        { 
            elementDic["needPoints "] = value;
        }  
        get 
        {
            return (int)_elementDic["needPoints "];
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
    public int numOrId 
    {
        set 
        { 
            elementDic["numOrId"] = value;
        }  
        get 
        {
            return (int)_elementDic["numOrId"];
        }
    }
    public int notice 
    {
        set 
        { 
            elementDic["notice"] = value;
        }  
        get 
        {
            return (int)_elementDic["notice"];
        }
    }
}
