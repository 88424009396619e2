using System.Collections.Generic;
using PokeLib;

public class C2GSGetRankCdClearAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 356;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetRankCdClearAsk()
    {
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        // No fields follow, so the dictionary stays empty.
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
        // Null for any index, since nothing nests.
        return null;
    }
}
