using System.Collections.Generic;
using PokeLib;

public class C2GSGetPlayerCardGroupAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 200;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetPlayerCardGroupAsk(int groupidx)
    {
        // Assigning through the setter builds the dictionary and replaces the initial type-name
        // string in one step.
        this.groupidx = groupidx;
    }

    public C2GSGetPlayerCardGroupAsk()
    {
        ;
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string,object>();
        _elementDic.Add("groupidx","int");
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
    
    public int groupidx
    {
         get{
             // Read only after groupidx is set; otherwise the field is null or the slot still
             // holds the text "int".
             return (int)_elementDic["groupidx"];
        }

        set{
            elementDic["groupidx"] = value;
        }
    }
}
