using System.Collections.Generic;
using PokeLib;

public class C2GSGetOpMyPointsAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 806;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetOpMyPointsAsk(int id)
    {
        this.id = id;
    }

    public C2GSGetOpMyPointsAsk()
    {
        ;
    }
    
    public void InitializeStruct()
    {
        // The guard keeps Add from throwing on a duplicate key when called again.
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string,object>();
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
        return null;
    }
    
    public int id
    {
         get{
             // Uses the field, not elementDic, so with the parameterless constructor it needs a
             // set first.
             return (int)_elementDic["id"];
        }

        set{
            elementDic["id"] = value;
        }
    }
}
