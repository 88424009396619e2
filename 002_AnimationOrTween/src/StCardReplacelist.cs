/*
 * Pairs a card id integer with an info string as two entries of a dictionary keyed by property
 * name.
 */
using System.Collections.Generic;

public class StCardReplacelist : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    /// <summary>
    /// Both assignments go through setters, and the first one creates the dictionary, so the
    /// instance is fully initialized when the constructor returns.
    /// </summary>
    public StCardReplacelist(int cardid, string info)
    {
        this.cardid = cardid;
        this.info = info;
    }

    public StCardReplacelist()
    {

    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("cardid", "int");
        _elementDic.Add("info", "string");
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


    public int cardid
    {
        get { return (int)_elementDic["cardid"]; }
        set
        {
            elementDic["cardid"] = value;
        }
    }
    public string info
    {
        // Reading info before it is set returns the placeholder "string" rather than failing,
        // since the cast to string succeeds.
        get { return (string)_elementDic["info"]; }
        set
        {
            elementDic["info"] = value;
        }
    }
}
