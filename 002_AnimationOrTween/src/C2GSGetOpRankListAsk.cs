using System.Collections.Generic;
using PokeLib;

public class C2GSGetOpRankListAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 803;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetOpRankListAsk()
    {
    }
    
    public void InitializeStruct()
    {
        // Returning early keeps one dictionary per instance across repeat calls.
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
        // Null for every index, as nothing nests.
        return null;
    }
}
