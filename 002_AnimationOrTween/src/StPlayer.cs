//=================================//
//=== THIS FILE AUTO GEENRATED ====//
//=================================//
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

/// <summary>
/// Stores seven values, five integers and two strings (nick, guild), in a name-keyed dictionary
/// behind typed properties, as an IRemoteStruct. Setters reach the dictionary through the lazy
/// elementDic getter, while getters index the private field and cast. Because the values live only
/// in the dictionary, code that edits elementDic directly changes what the properties return.
/// </summary>
public class StPlayer : IRemoteStruct
{
    //-------------------------
    // FIELDS
    //-------------------------
    private Dictionary<string, object> _elementDic;
    //-------------------------
    // constructor function
    //-------------------------
    public StPlayer(int playerid, string nick, int level, int headid, int relation, int camp, string guild)
    {
        // The playerid setter runs first and triggers InitializeStruct, so all seven keys exist
        // before nick, level and the rest are written.
        this.playerid = playerid;
        this.nick = nick;
        this.level = level;
        this.headid = headid;
        this.relation = relation;
        this.camp = camp;
        this.guild = guild;
    }
	
	/// <summary>
	/// Reading playerid or guild on this bare instance before any setter runs fails on the null
	/// dictionary.
	/// </summary>
	public StPlayer()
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
        // Dictionary.Add throws on a duplicate key, so each of the seven names can appear only
        // once here.
        _elementDic.Add("playerid","int");
        _elementDic.Add("nick","string");
        _elementDic.Add("level","int");
        _elementDic.Add("headid","int");
        _elementDic.Add("relation","int");
        _elementDic.Add("camp","int");
        _elementDic.Add("guild","string");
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
    /// Always returns null, because this type has no list of nested structs.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
       
        switch(propIdx)
        {
            
        }
        
        return null;
    }
    
    public int playerid 
    {
        set 
        { 
            elementDic["playerid"] = value;
        }  
        get 
        {
            // Reading playerid before it is set throws InvalidCastException, because its slot
            // still holds the string "int".
            return (int)_elementDic["playerid"];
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
    public int headid 
    {
        set 
        { 
            elementDic["headid"] = value;
        }  
        get 
        {
            return (int)_elementDic["headid"];
        }
    }
    public int relation 
    {
        set 
        { 
            elementDic["relation"] = value;
        }  
        get 
        {
            return (int)_elementDic["relation"];
        }
    }
    public int camp 
    {
        set 
        { 
            elementDic["camp"] = value;
        }  
        get 
        {
            return (int)_elementDic["camp"];
        }
    }
    public string guild 
    {
        set 
        { 
            elementDic["guild"] = value;
        }  
        get 
        {
            // Returns whatever was stored, null included; before assignment it returns the
            // placeholder "string".
            return (string)_elementDic["guild"];
        }
    }
}
