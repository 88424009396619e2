using System.Collections.Generic;
using PokeLib;

public class C2GSGetPrestigeStoreAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 640;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    /// <summary>
    /// Leaves the dictionary for the first elementDic read to create.
    /// </summary>
    public C2GSGetPrestigeStoreAsk()
    {
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        // No entries are added, as the request has no fields.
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
        // Null for any index.
        return null;
    }
}
