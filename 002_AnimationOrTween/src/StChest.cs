/*
 * Stores a chest's source, type, an id-or-count integer and a time string as dictionary entries
 * that the properties cast to and from.
 */
using System.Collections.Generic;

public class StChest : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public StChest(int src, int type, int idorcount, string time)
    {
        this.src = src;
        this.type = type;
        this.idorcount = idorcount;
        this.time = time;
    }

    public StChest()
    {

    }
    
    /// <summary>
    /// Three int placeholders and one string placeholder are added; the early return keeps a second
    /// call from throwing on duplicate keys.
    /// </summary>
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("src", "int");
        _elementDic.Add("type", "int");
        _elementDic.Add("idorcount", "int");
        _elementDic.Add("time", "string");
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


    public int src
    {
        get { return (int)_elementDic["src"]; }
        set
        {
            elementDic["src"] = value;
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
    public int idorcount
    {
        // idorcount is a single int whose meaning is not settled here; any value is stored
        // unchanged.
        get { return (int)_elementDic["idorcount"]; }
        set
        {
            elementDic["idorcount"] = value;
        }
    }
    public string time
    {
        // time is kept as a string and not parsed; reading it before a setter runs returns the
        // placeholder text "string".
        get { return (string)_elementDic["time"]; }
        set
        {
            elementDic["time"] = value;
        }
    }
}
