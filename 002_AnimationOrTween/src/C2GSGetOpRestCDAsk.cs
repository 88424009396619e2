using System.Collections.Generic;
using PokeLib;

public class C2GSGetOpRestCDAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 808;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetOpRestCDAsk(int id)
    {
        // Assigning id goes through elementDic, so the dictionary exists before the initial
        // type-name string is replaced.
        this.id = id;
    }

    public C2GSGetOpRestCDAsk()
    {
        ;
    }
    
    public void InitializeStruct()
    {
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
             // Needs id set beforehand; the bare field is null after the parameterless
             // constructor.
             return (int)_elementDic["id"];
        }

        set{
            elementDic["id"] = value;
        }
    }
}
