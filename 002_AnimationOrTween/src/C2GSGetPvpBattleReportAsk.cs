using System.Collections.Generic;
using PokeLib;

public class C2GSGetPvpBattleReportAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 628;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetPvpBattleReportAsk(string pvpId)
    {
        this.pvpId = pvpId;
    }

    public C2GSGetPvpBattleReportAsk()
    {
        ;
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string,object>();
        // Until pvpId is set, its slot holds the text "string", which the getter returns as is.
        _elementDic.Add("pvpId","string");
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
        return null;
    }
    
    public string pvpId
    {
         get{
             // Uses the bare field, so on a parameterless-built instance the dictionary must be
             // created first.
             return (string)_elementDic["pvpId"];
        }

        set{
            elementDic["pvpId"] = value;
        }
    }
}
