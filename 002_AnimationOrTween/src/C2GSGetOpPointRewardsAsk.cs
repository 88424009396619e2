using System.Collections.Generic;
using PokeLib;

public class C2GSGetOpPointRewardsAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 804;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetOpPointRewardsAsk()
    {
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        // Left empty because the request carries no payload entries.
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
        // With no list-of-struct fields, null comes back for any index.
        return null;
    }
}
