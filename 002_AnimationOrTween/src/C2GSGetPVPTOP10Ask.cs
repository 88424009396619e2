using System.Collections.Generic;
using PokeLib;

public class C2GSGetPVPTOP10Ask : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 608;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetPVPTOP10Ask(int pvpId)
    {
        this.pvpId = pvpId;
    }

    public C2GSGetPVPTOP10Ask()
    {
        ;
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string,object>();
        // The string "int" only fills the slot; the constructor taking a pvpId replaces it right
        // away.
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
             // Requires pvpId to be set first; both the null field and the initial type-name
             // string would make this read fail.
             return (int)_elementDic["pvpId"];
        }

        set{
            elementDic["pvpId"] = value;
        }
    }
}
