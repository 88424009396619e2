/*
 * Pairs a name string with an integer num, both stored as entries of a dictionary keyed by
 * property name.
 */
using System.Collections.Generic;

public class StBetItem : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public StBetItem(string name, int num)
    {
        this.name = name;
        this.num = num;
    }

    public StBetItem()
    {

    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("name", "string");
        _elementDic.Add("num", "int");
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

    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }


    public string name
    {
        // The cast on a string entry succeeds even before it is set and returns the placeholder
        // "string", whereas the same read on num throws.
        get { return (string)_elementDic["name"]; }
        set
        {
            // Null is stored as given and later read back as null.
            elementDic["name"] = value;
        }
    }
    public int num
    {
        get { return (int)_elementDic["num"]; }
        set
        {
            elementDic["num"] = value;
        }
    }
}
