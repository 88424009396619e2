using System.Collections.Generic;
using PokeLib;

public class C2GSGetPrestigeBuyAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 641;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetPrestigeBuyAsk(int cardid,int type)
    {
        // The cardid setter creates the dictionary, so the type setter that follows reuses it.
        this.cardid = cardid;
        this.type = type;
    }

    public C2GSGetPrestigeBuyAsk()
    {
        ;
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string,object>();
        // Add would throw on a repeated key; the null check above keeps this from running twice.
        _elementDic.Add("cardid","int");
        _elementDic.Add("type","int");
    }

	public Dictionary<string,object> elementDic
    {
        get
        {
            if (_elementDic == null)
                InitializeStruct();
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
         get{
             return (int)_elementDic["cardid"];
        }

        set{
            elementDic["cardid"] = value;
        }
    }
    public int type
    {
         get{
             // Reads the field, so it needs type set beforehand when built with no arguments.
             return (int)_elementDic["type"];
        }

        set{
            elementDic["type"] = value;
        }
    }
}
