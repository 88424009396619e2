using System.Collections.Generic;
using PokeLib;

public class C2GSGetOpTreasureAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 800;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetOpTreasureAsk()
    {
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        // No Add calls follow, so the dictionary stays empty.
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
        // Every index maps to null since no list field holds nested structs.
        return null;
    }
}
