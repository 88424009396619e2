//=================================//
//=== THIS FILE AUTO GEENRATED ====//
//=================================//
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

/// <summary>
/// Wraps three integers in a dictionary keyed by property name and implements IRemoteStruct.
/// Setters reach the dictionary through elementDic, which creates it on demand. Getters index
/// _elementDic directly.
/// </summary>
public class StNodeCard : IRemoteStruct
{
    //-------------------------
    // FIELDS
    //-------------------------
    private Dictionary<string, object> _elementDic;
    //-------------------------
    // constructor function
    //-------------------------
    public StNodeCard(int id, int type, int countorcId)
    {
        this.id = id;
        this.type = type;
        this.countorcId = countorcId;
    }
	
	/// <summary>
	/// Creates an empty shell. InitializeStruct, the elementDic getter or a setter must run before
	/// any getter, or the lookup hits a null dictionary.
	/// </summary>
	public StNodeCard()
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
        _elementDic.Add("type","int");
        _elementDic.Add("countorcId","int");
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
    /// No property of this type is a list of structs, so the empty switch falls through and every
    /// index returns null.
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
            // Indexer assignment replaces the placeholder under an existing key, so the key set
            // stays at three entries.
            elementDic["id"] = value;
        }  
        get 
        {
            return (int)_elementDic["id"];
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
    public int countorcId 
    {
        set 
        { 
            elementDic["countorcId"] = value;
        }  
        get 
        {
            return (int)_elementDic["countorcId"];
        }
    }
}
