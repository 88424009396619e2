using System.Collections.Generic;
using PokeLib;

public class C2GSGetPVPRuneAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 620;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetPVPRuneAsk()
    {
    }
    
    public void InitializeStruct()
    {
        // Early return makes repeated calls harmless.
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
        // Null whatever the index, as no field needs a nested struct.
        return null;
    }
}
