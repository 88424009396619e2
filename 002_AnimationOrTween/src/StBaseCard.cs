/*
 * Keeps a card's four integers and an int list in a dictionary keyed by property name, created
 * lazily on first use of elementDic or a setter. The list entry starts as an empty list rather
 * than a type string, so superInfo can be read after initialization even before it is set.
 */
using System.Collections.Generic;

public class StBaseCard : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public StBaseCard(int id, int idx, int lvl, int exp, List<int> superInfo)
    {
        this.id = id;
        this.idx = idx;
        this.lvl = lvl;
        this.exp = exp;
        this.superInfo = superInfo;
    }

    public StBaseCard()
    {

    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("id", "int");
        _elementDic.Add("idx", "int");
        _elementDic.Add("lvl", "int");
        _elementDic.Add("exp", "int");
        _elementDic.Add("superInfo", new List<int>());
    }
    public Dictionary<string, object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    /// <summary>
    /// superInfo holds plain ints, not structs, so no index yields an element object and every call
    /// returns null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }


    public int id
    {
        get { return (int)_elementDic["id"]; }
        set
        {
            elementDic["id"] = value;
        }
    }
    public int idx
    {
        get { return (int)_elementDic["idx"]; }
        set
        {
            elementDic["idx"] = value;
        }
    }
    public int lvl
    {
        get { return (int)_elementDic["lvl"]; }
        set
        {
            elementDic["lvl"] = value;
        }
    }
    public int exp
    {
        get { return (int)_elementDic["exp"]; }
        set
        {
            elementDic["exp"] = value;
        }
    }
    public List<int> superInfo
    {
        get { return (List<int>)_elementDic["superInfo"]; }
        set
        {
            // Stores the given list reference itself, so a null argument leaves a null entry that
            // the getter returns as null.
            elementDic["superInfo"] = value;
        }
    }
}
