using System.Collections.Generic;
using PokeLib;

public class C2GSGetPVPListAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 609;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetPVPListAsk()
    {
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        // Nothing is added because the request has no fields.
        _elementDic = new Dictionary<string,object>();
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
        // No nested list types exist, so null for any index.
        return null;
    }
}
