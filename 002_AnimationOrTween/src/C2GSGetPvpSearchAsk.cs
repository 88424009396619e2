using System.Collections.Generic;
using PokeLib;

public class C2GSGetPvpSearchAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 617;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetPvpSearchAsk(int pvpid,string key)
    {
        // The first setter builds the dictionary through elementDic; the second reuses it.
        this.pvpid = pvpid;
        this.key = key;
    }

    public C2GSGetPvpSearchAsk()
    {
        ;
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string,object>();
        _elementDic.Add("pvpid","int");
        // Initial values differ by type: reading key before it is set yields "string", while pvpid
        // would fail its int cast.
        _elementDic.Add("key","string");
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
    
    public int pvpid
    {
         get{
             return (int)_elementDic["pvpid"];
        }

        set{
            elementDic["pvpid"] = value;
        }
    }
    public string key
    {
         get{
             // Reads the field directly, so the dictionary must exist before this runs.
             return (string)_elementDic["key"];
        }

        set{
            elementDic["key"] = value;
        }
    }
}
