//=================================//
//=== THIS FILE AUTO GEENRATED ====//
//=================================//
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

/// <summary>
/// Holds three integers, lv, energycd and useGroupId, in a dictionary keyed by name, implementing
/// IRemoteStruct. The dictionary is made on first use of elementDic, which each setter calls.
/// </summary>
public class StPlayerProps : IRemoteStruct
{
    //-------------------------
    // FIELDS
    //-------------------------
    private Dictionary<string, object> _elementDic;
    //-------------------------
    // constructor function
    //-------------------------
    public StPlayerProps(int lv, int energycd, int useGroupId)
    {
        // The first assignment builds the three keys; the next two only replace values.
        this.lv = lv;
        this.energycd = energycd;
        this.useGroupId = useGroupId;
    }
	
	/// <summary>
	/// The dictionary stays null until a setter or InitializeStruct runs.
	/// </summary>
	public StPlayerProps()
    { 
        
    }
    //---------------------
    // METHODS
    //---------------------
    public void InitializeStruct()
    {
        // Returns at once if the dictionary exists, so repeated calls leave the stored integers
        // untouched.
        if(_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("lv","int");
        _elementDic.Add("energycd","int");
        _elementDic.Add("useGroupId","int");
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
    /// No case is listed, so any index yields null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
       
        switch(propIdx)
        {
            
        }
        
        return null;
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
    public int energycd 
    {
        set 
        { 
            elementDic["energycd"] = value;
        }  
        get 
        {
            // Unboxes to int. A never-set energycd still holds the string "int", so the cast
            // throws InvalidCastException.
            return (int)_elementDic["energycd"];
        }
    }
    public int useGroupId 
    {
        set 
        { 
            elementDic["useGroupId"] = value;
        }  
        get 
        {
            return (int)_elementDic["useGroupId"];
        }
    }
}
