//=================================//
//=== THIS FILE AUTO GEENRATED ====//
//=================================//
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

/// <summary>
/// Keeps an integer id and three strings, title, time and place, in a name-keyed dictionary behind
/// typed properties, as an IRemoteStruct. The dictionary is filled with placeholders on first
/// access through elementDic, and the setters then replace those entries.
/// </summary>
public class StOfficialItem : IRemoteStruct
{
    //-------------------------
    // FIELDS
    //-------------------------
    private Dictionary<string, object> _elementDic;
    //-------------------------
    // constructor function
    //-------------------------
    public StOfficialItem(int id, string title, string time, string place)
    {
        this.id = id;
        this.title = title;
        this.time = time;
        this.place = place;
    }
	
	/// <summary>
	/// With this constructor nothing is stored until a setter or InitializeStruct runs.
	/// </summary>
	public StOfficialItem()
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
        // String slots start as the text "string", so title, time or place read before being set
        // return that word rather than null. Reading id that early throws on the int cast.
        _elementDic.Add("title","string");
        _elementDic.Add("time","string");
        _elementDic.Add("place","string");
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
    /// Always null here, because none of the four properties holds a list of nested structs.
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
    public string title 
    {
        set 
        { 
            elementDic["title"] = value;
        }  
        get 
        {
            // A stored null comes back as null, since casting null to string succeeds.
            return (string)_elementDic["title"];
        }
    }
    public string time 
    {
        set 
        { 
            elementDic["time"] = value;
        }  
        get 
        {
            return (string)_elementDic["time"];
        }
    }
    public string place 
    {
        set 
        { 
            elementDic["place"] = value;
        }  
        get 
        {
            return (string)_elementDic["place"];
        }
    }
}
