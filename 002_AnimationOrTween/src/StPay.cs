//=================================//
//=== THIS FILE AUTO GEENRATED ====//
//=================================//
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

/// <summary>
/// Holds seven values, five integers and two strings (title, des), in a dictionary keyed by
/// property name behind typed properties, as an IRemoteStruct. The constructor's first setter
/// builds the dictionary through elementDic, and the later setters only overwrite slots. Getters
/// skip that lazy step and unbox directly.
/// </summary>
public class StPay : IRemoteStruct
{
    //-------------------------
    // FIELDS
    //-------------------------
    private Dictionary<string, object> _elementDic;
    //-------------------------
    // constructor function
    //-------------------------
    public StPay(int itemId, int money, string title, string des, int rebates, int icon, int type)
    {
        this.itemId = itemId;
        this.money = money;
        this.title = title;
        this.des = des;
        this.rebates = rebates;
        this.icon = icon;
        this.type = type;
    }
	
	/// <summary>
	/// Produces an instance with no dictionary yet; the first setter or an explicit
	/// InitializeStruct call supplies it.
	/// </summary>
	public StPay()
    { 
        
    }
    //---------------------
    // METHODS
    //---------------------
    public void InitializeStruct()
    {
        // The early return keeps the dictionary the constructor built, so running this again does
        // not wipe values such as money or title.
        if(_elementDic != null)
        {
            return;
        }
        _elementDic = new Dictionary<string, object>();
        // Int slots hold "int" and string slots hold "string" until they are replaced. So an early
        // money read throws, while an early title read returns "string".
        _elementDic.Add("itemId","int");
        _elementDic.Add("money","int");
        _elementDic.Add("title","string");
        _elementDic.Add("des","string");
        _elementDic.Add("rebates","int");
        _elementDic.Add("icon","int");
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
    /// No list-of-struct properties exist here, so every propIdx returns null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
       
        switch(propIdx)
        {
            
        }
        
        return null;
    }
    
    public int itemId 
    {
        set 
        { 
            elementDic["itemId"] = value;
        }  
        get 
        {
            return (int)_elementDic["itemId"];
        }
    }
    public int money 
    {
        set 
        { 
            elementDic["money"] = value;
        }  
        get 
        {
            // Needs a boxed int in the slot; storing any other object through elementDic makes
            // this cast fail.
            return (int)_elementDic["money"];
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
            return (string)_elementDic["title"];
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
            return (string)_elementDic["des"];
        }
    }
    public int rebates 
    {
        set 
        { 
            elementDic["rebates"] = value;
        }  
        get 
        {
            return (int)_elementDic["rebates"];
        }
    }
    public int icon 
    {
        set 
        { 
            elementDic["icon"] = value;
        }  
        get 
        {
            return (int)_elementDic["icon"];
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
