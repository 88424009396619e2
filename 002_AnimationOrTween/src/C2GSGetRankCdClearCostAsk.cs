using System.Collections.Generic;
using PokeLib;

public class C2GSGetRankCdClearCostAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 355;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetRankCdClearCostAsk()
    {
    }
    
    public void InitializeStruct()
    {
        // Keeps the first dictionary if called again.
        if (_elementDic != null)
            return;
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
        // No nested list fields, so every index gives null.
        return null;
    }
}
