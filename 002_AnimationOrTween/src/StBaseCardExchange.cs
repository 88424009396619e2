/*
 * Keeps an id and a type as integer entries of a lazily built dictionary, exposed through
 * properties that cast on read.
 */
using System.Collections.Generic;

public class StBaseCardExchange : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public StBaseCardExchange(int id, int type)
    {
        this.id = id;
        this.type = type;
    }

    public StBaseCardExchange()
    {

    }
    
    /// <summary>
    /// Entries are added in the order id, type, and each holds the string "int" until a setter
    /// replaces it.
    /// </summary>
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("id", "int");
        _elementDic.Add("type", "int");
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


    public int id
    {
        // The cast back to int only works once a setter or the constructor has stored a real
        // integer here.
        get { return (int)_elementDic["id"]; }
        set
        {
            elementDic["id"] = value;
        }
    }
    public int type
    {
        get { return (int)_elementDic["type"]; }
        set
        {
            elementDic["type"] = value;
        }
    }
}
