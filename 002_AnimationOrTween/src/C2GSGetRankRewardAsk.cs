using System.Collections.Generic;
using PokeLib;

public class C2GSGetRankRewardAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 369;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    /// <summary>
    /// Builds nothing; the dictionary waits for elementDic or InitializeStruct.
    /// </summary>
    public C2GSGetRankRewardAsk()
    {
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        // Stays empty because nothing is added.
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
        // Returns null whatever index is passed.
        return null;
    }
}
