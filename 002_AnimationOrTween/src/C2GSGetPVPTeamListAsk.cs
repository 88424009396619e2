using System.Collections.Generic;
using PokeLib;

public class C2GSGetPVPTeamListAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 610;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetPVPTeamListAsk(int pvpId)
    {
        // The property setter uses elementDic, so the dictionary is built before pvpId is written.
        this.pvpId = pvpId;
    }

    public C2GSGetPVPTeamListAsk()
    {
        ;
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string,object>();
        _elementDic.Add("pvpId","int");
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
    
    public int pvpId
    {
         get{
             // Reads the field directly, so set pvpId before reading it on a parameterless-built
             // instance.
             return (int)_elementDic["pvpId"];
        }

        set{
            elementDic["pvpId"] = value;
        }
    }
}
