//=================================//
//=== THIS FILE AUTO GEENRATED ====//
//=================================//
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

/// <summary>
/// Stores nine values, three strings (id and both names) and six integers, in a dictionary keyed by
/// property name behind typed properties, as an IRemoteStruct. Unlike most of these structs, id
/// here is a string. The constructor fills every slot through the setters, the first of which
/// creates the dictionary via elementDic. The getters then read from the dictionary and cast.
/// </summary>
public class StPvpReportListList : IRemoteStruct
{
    //-------------------------
    // FIELDS
    //-------------------------
    private Dictionary<string, object> _elementDic;
    //-------------------------
    // constructor function
    //-------------------------
    public StPvpReportListList(string id, string p1Name, int p1Head, string p2Name, int p2Head, int isLeftWin, int index, int type1, int type2)
    {
        // This first assignment builds all nine keys even when id is null, because it still goes
        // through the setter and elementDic.
        this.id = id;
        this.p1Name = p1Name;
        this.p1Head = p1Head;
        this.p2Name = p2Name;
        this.p2Head = p2Head;
        this.isLeftWin = isLeftWin;
        this.index = index;
        this.type1 = type1;
        this.type2 = type2;
    }
	
	/// <summary>
	/// Leaves nothing stored; callers must set fields or call InitializeStruct before any getter.
	/// </summary>
	public StPvpReportListList()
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
        // Placeholder values follow the declared type: "string" for id and the two names, "int"
        // for the six integers.
        _elementDic.Add("id","string");
        _elementDic.Add("p1Name","string");
        _elementDic.Add("p1Head","int");
        _elementDic.Add("p2Name","string");
        _elementDic.Add("p2Head","int");
        _elementDic.Add("isLeftWin","int");
        _elementDic.Add("index","int");
        _elementDic.Add("type1","int");
        _elementDic.Add("type2","int");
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
    /// Empty switch: no property holds a list, so every index returns null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
       
        switch(propIdx)
        {
            
        }
        
        return null;
    }
    
    public string id 
    {
        set 
        { 
            elementDic["id"] = value;
        }  
        get 
        {
            // Returns the placeholder "string" if id was never assigned, and null if null was
            // stored.
            return (string)_elementDic["id"];
        }
    }
    public string p1Name 
    {
        set 
        { 
            elementDic["p1Name"] = value;
        }  
        get 
        {
            return (string)_elementDic["p1Name"];
        }
    }
    public int p1Head 
    {
        set 
        { 
            elementDic["p1Head"] = value;
        }  
        get 
        {
            return (int)_elementDic["p1Head"];
        }
    }
    public string p2Name 
    {
        set 
        { 
            elementDic["p2Name"] = value;
        }  
        get 
        {
            return (string)_elementDic["p2Name"];
        }
    }
    public int p2Head 
    {
        set 
        { 
            elementDic["p2Head"] = value;
        }  
        get 
        {
            return (int)_elementDic["p2Head"];
        }
    }
    public int isLeftWin 
    {
        set 
        { 
            elementDic["isLeftWin"] = value;
        }  
        get 
        {
            // Unboxing requires a boxed int in the slot, so the unset placeholder makes this
            // throw.
            return (int)_elementDic["isLeftWin"];
        }
    }
    public int index 
    {
        set 
        { 
            elementDic["index"] = value;
        }  
        get 
        {
            return (int)_elementDic["index"];
        }
    }
    public int type1 
    {
        set 
        { 
            elementDic["type1"] = value;
        }  
        get 
        {
            return (int)_elementDic["type1"];
        }
    }
    public int type2 
    {
        set 
        { 
            elementDic["type2"] = value;
        }  
        get 
        {
            // This is the last of the nine slots. Adding a field means a new key in
            // InitializeStruct plus matching literals in its getter and setter.
            return (int)_elementDic["type2"];
        }
    }
}
