using System.Collections.Generic;
using PokeLib;

public class C2GSGetOpRankRewardsAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 811;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    /// <summary>
    /// Leaves the dictionary unbuilt; the first elementDic read or InitializeStruct call creates
    /// it.
    /// </summary>
    public C2GSGetOpRankRewardsAsk()
    {
    }
    
    public void InitializeStruct()
    {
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
        // No case exists, so any propIdx gives null.
        return null;
    }
}
