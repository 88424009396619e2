//=================================//
//=== THIS FILE AUTO GEENRATED ====//
//=================================//
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

/// <summary>
/// Holds the four integer values of StNode in a string-keyed dictionary behind typed properties, as
/// an IRemoteStruct. The dictionary is created on first use of the elementDic getter, which every
/// setter goes through. Every getter reads the backing field directly and unboxes the value to int.
/// </summary>
public class StNode : IRemoteStruct
{
    //-------------------------
    // FIELDS
    //-------------------------
    private Dictionary<string, object> _elementDic;
    //-------------------------
    // constructor function
    //-------------------------
    public StNode(int id, int energy, int star, int isInvade)
    {
        // The first assignment here triggers InitializeStruct through elementDic, so all four keys
        // exist before any value is written.
        this.id = id;
        this.energy = energy;
        this.star = star;
        this.isInvade = isInvade;
    }
	
	public StNode()
    { 
        
    }
    //---------------------
    // METHODS
    //---------------------
    public void InitializeStruct()
    {
        // Makes the call idempotent: a second call keeps the current dictionary and its values
        // instead of resetting them.
        if(_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        // Each slot starts as the string "int", so reading a property before its setter runs makes
        // the (int) cast throw InvalidCastException.
        _elementDic.Add("id","int");
        _elementDic.Add("energy","int");
        _elementDic.Add("star","int");
        _elementDic.Add("isInvade","int");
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
    public int star 
    {
        set 
        { 
            elementDic["star"] = value;
        }  
        get 
        {
            return (int)_elementDic["star"];
        }
    }
    public int isInvade 
    {
        set 
        { 
            elementDic["isInvade"] = value;
        }  
        get 
        {
            return (int)_elementDic["isInvade"];
        }
    }
}
