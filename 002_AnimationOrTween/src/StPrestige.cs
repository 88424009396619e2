//=================================//
//=== THIS FILE AUTO GEENRATED ====//
//=================================//
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

/// <summary>
/// Stores four integers and two lists of StPrestigeCondition in a name-keyed dictionary, as an
/// IRemoteStruct. CreateListValueST ties it to StPrestigeCondition by returning a fresh
/// StPrestigeCondition for two specific indices. The list slots start as empty lists, so they can
/// be read before being set; the integer slots cannot.
/// </summary>
public class StPrestige : IRemoteStruct
{
    //-------------------------
    // FIELDS
    //-------------------------
    private Dictionary<string, object> _elementDic;
    //-------------------------
    // constructor function
    //-------------------------
    public StPrestige(int id, int num, int curnum, int maxnum, List<StPrestigeCondition> condition1, List<StPrestigeCondition> condition2)
    {
        this.id = id;
        this.num = num;
        this.curnum = curnum;
        this.maxnum = maxnum;
        // Stores the list objects passed in; null arguments are kept, and condition1 or condition2
        // returns them as null.
        this.condition1 = condition1;
        this.condition2 = condition2;
    }
	
	public StPrestige()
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
        _elementDic.Add("num","int");
        _elementDic.Add("curnum","int");
        _elementDic.Add("maxnum","int");
        // Because of these empty-list defaults, condition1 and condition2 read as zero-length
        // lists on a freshly initialized instance.
        _elementDic.Add("condition1",new List<StPrestigeCondition>());
        _elementDic.Add("condition2",new List<StPrestigeCondition>());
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
       
        // Cases 4 and 5 line up with condition1 and condition2 when the keys added in
        // InitializeStruct are counted from zero: id 0, num 1, curnum 2, maxnum 3, condition1 4,
        // condition2 5. Every other index returns null.
        switch(propIdx)
        {
            // Each call returns a new StPrestigeCondition whose own dictionary is still null until
            // it is set or initialized.
            case 4: return new StPrestigeCondition();
            case 5: return new StPrestigeCondition();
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
    public int num 
    {
        set 
        { 
            elementDic["num"] = value;
        }  
        get 
        {
            return (int)_elementDic["num"];
        }
    }
    public int curnum 
    {
        set 
        { 
            elementDic["curnum"] = value;
        }  
        get 
        {
            return (int)_elementDic["curnum"];
        }
    }
    public int maxnum 
    {
        set 
        { 
            elementDic["maxnum"] = value;
        }  
        get 
        {
            return (int)_elementDic["maxnum"];
        }
    }
    public List<StPrestigeCondition> condition1 
    {
        set 
        { 
            elementDic["condition1"] = value;
        }  
        get 
        {
            return (List<StPrestigeCondition>)_elementDic["condition1"];
        }
    }
    public List<StPrestigeCondition> condition2 
    {
        set 
        { 
            elementDic["condition2"] = value;
        }  
        get 
        {
            return (List<StPrestigeCondition>)_elementDic["condition2"];
        }
    }
}
