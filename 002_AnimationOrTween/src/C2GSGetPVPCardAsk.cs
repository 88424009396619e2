using System.Collections.Generic;
using PokeLib;

public class C2GSGetPVPCardAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 619;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetPVPCardAsk()
    {
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        // Only reached once, because of the null check above.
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
        // Returns null for each index.
        return null;
    }
}
