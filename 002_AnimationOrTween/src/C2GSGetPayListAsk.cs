using System.Collections.Generic;
using PokeLib;

public class C2GSGetPayListAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 511;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    /// <summary>
    /// Does not touch the dictionary; the first elementDic read creates it.
    /// </summary>
    public C2GSGetPayListAsk()
    {
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        // Nothing follows, so the dictionary stays empty.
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
        // Any index returns null, as there is nothing nested.
        return null;
    }
}
