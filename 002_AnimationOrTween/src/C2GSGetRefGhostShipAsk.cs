using System.Collections.Generic;
using PokeLib;

public class C2GSGetRefGhostShipAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 285;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetRefGhostShipAsk(int pushnick,string id)
    {
        // The pushnick setter creates the dictionary; the id setter then writes into the same one.
        this.pushnick = pushnick;
        this.id = id;
    }

    public C2GSGetRefGhostShipAsk()
    {
        ;
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string,object>();
        // Both slots start as type-name strings: an unset id reads back as "string", an unset
        // pushnick fails its int cast.
        _elementDic.Add("pushnick","int");
        _elementDic.Add("id","string");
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
    
    public int pushnick
    {
         get{
             // Uses the field, not elementDic, so the dictionary must already exist.
             return (int)_elementDic["pushnick"];
        }

        set{
            elementDic["pushnick"] = value;
        }
    }
    public string id
    {
         get{
             return (string)_elementDic["id"];
        }

        set{
            elementDic["id"] = value;
        }
    }
}
