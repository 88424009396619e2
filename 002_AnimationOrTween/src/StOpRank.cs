//=================================//
//=== THIS FILE AUTO GEENRATED ====//
//=================================//
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

/// <summary>
/// Keeps an int rank, a List&lt;int&gt; under head, a string name and two more ints in a name-keyed
/// dictionary behind typed properties, as an IRemoteStruct. Unlike the scalar slots, head starts as
/// an empty list rather than a type-name string.
/// </summary>
public class StOpRank : IRemoteStruct
{
    //-------------------------
    // FIELDS
    //-------------------------
    private Dictionary<string, object> _elementDic;
    //-------------------------
    // constructor function
    //-------------------------
    public StOpRank(int rank, List<int> head, string name, int points, int lv)
    {
        this.rank = rank;
        // Stores the list reference passed in; a null argument is kept, and head later returns it
        // as null.
        this.head = head;
        this.name = name;
        this.points = points;
        this.lv = lv;
    }
	
	public StOpRank()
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
        _elementDic.Add("rank","int");
        // Gives head a real default, so reading it before assignment yields an empty List<int>
        // instead of throwing.
        _elementDic.Add("head",new List<int>());
        _elementDic.Add("name ","string");
        _elementDic.Add("points","int");
        _elementDic.Add("lv","int");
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
    /// No case is listed, so every index returns null, head's included, even though head is a
    /// List&lt;int&gt;.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
       
        switch(propIdx)
        {
            
        }
        
        return null;
    }
    
    public int rank 
    {
        set 
        { 
            elementDic["rank"] = value;
        }  
        get 
        {
            return (int)_elementDic["rank"];
        }
    }
    public List<int> head 
    {
        set 
        { 
            elementDic["head"] = value;
        }  
        get 
        {
            return (List<int>)_elementDic["head"];
        }
    }
    public string name 
    {
        set 
        { 
            // The setter must use the same key literal as InitializeStruct and the getter;
            // otherwise the getter fails on lookup.
            elementDic["name "] = value;
        }  
        get 
        {
            return (string)_elementDic["name "];
        }
    }
    public int points 
    {
        set 
        { 
            elementDic["points"] = value;
        }  
        get 
        {
            return (int)_elementDic["points"];
        }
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
}
