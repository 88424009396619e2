using System.Collections.Generic;
using PokeLib;

public class C2GSGetOpMyRewardAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 805;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetOpMyRewardAsk(int id)
    {
        this.id = id;
    }

    public C2GSGetOpMyRewardAsk()
    {
        ;
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string,object>();
        // Until a value is set, the entry holds the type name "int" rather than a number.
        _elementDic.Add("id","int");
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
        // No field is a list of nested structs, so every index yields null.
        return null;
    }
    
    public int id
    {
         get{
             return (int)_elementDic["id"];
        }

        set{
            elementDic["id"] = value;
        }
    }
}
