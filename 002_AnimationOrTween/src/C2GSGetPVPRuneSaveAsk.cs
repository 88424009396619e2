using System.Collections.Generic;
using PokeLib;

public class C2GSGetPVPRuneSaveAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 622;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetPVPRuneSaveAsk(List<int> runeIdxs)
    {
        // Goes through the setter, which builds the dictionary and swaps its initial empty list
        // for the given one.
        this.runeIdxs = runeIdxs;
    }

    public C2GSGetPVPRuneSaveAsk()
    {
        ;
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string,object>();
        _elementDic.Add("runeIdxs",new List<int>());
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
    
    public List<int> runeIdxs
    {
         get{
             // After the parameterless constructor the field is null until elementDic or
             // InitializeStruct runs; after that it yields the initial empty list.
             return (List<int>)_elementDic["runeIdxs"];
        }

        set{
            elementDic["runeIdxs"] = value;
        }
    }
}
