using System.Collections.Generic;
using PokeLib;

public class C2GSGetRefActivityVIPWeekCardAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 411;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetRefActivityVIPWeekCardAsk()
    {
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        // No entries are added, so the dictionary stays empty.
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
        // Null for every index, as no field holds nested structs.
        return null;
    }
}
