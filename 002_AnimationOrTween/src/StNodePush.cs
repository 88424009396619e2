//=================================//
//=== THIS FILE AUTO GEENRATED ====//
//=================================//
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

/// <summary>
/// Carries mapId, id and energy as integers in an IRemoteStruct, keeping each in a dictionary under
/// its property name. Values are written only through the properties, whose setters force the
/// dictionary into existence first.
/// </summary>
public class StNodePush : IRemoteStruct
{
    //-------------------------
    // FIELDS
    //-------------------------
    private Dictionary<string, object> _elementDic;
    //-------------------------
    // constructor function
    //-------------------------
    public StNodePush(int mapId, int id, int energy)
    {
        // The order of these assignments does not matter: the first one builds all three keys, and
        // each later one overwrites only its own slot.
        this.mapId = mapId;
        this.id = id;
        this.energy = energy;
    }
	
	public StNodePush()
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
        _elementDic.Add("mapId","int");
        _elementDic.Add("id","int");
        _elementDic.Add("energy","int");
    }
    
    /// <summary>
    /// Lazy accessor that guarantees the three keys exist. Outside code should read the dictionary
    /// through it, because the private field may still be null.
    /// </summary>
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
            
    public IRemoteStruct CreateListValueST(int propIdx)
    {
       
        switch(propIdx)
        {
            
        }
        
        return null;
    }
    
    public int mapId 
    {
        set 
        { 
            elementDic["mapId"] = value;
        }  
        get 
        {
            // Key strings in each getter and setter must equal those in InitializeStruct exactly;
            // a mismatch makes the getter throw KeyNotFoundException.
            return (int)_elementDic["mapId"];
        }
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
    public int energy 
    {
        set 
        { 
            elementDic["energy"] = value;
        }  
        get 
        {
            return (int)_elementDic["energy"];
        }
    }
}
