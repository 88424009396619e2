using System.Collections.Generic;
using PokeLib;

public class C2GSGetOpenBoxAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 659;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetOpenBoxAsk(int keyType)
    {
        this.keyType = keyType;
    }

    public C2GSGetOpenBoxAsk()
    {
        ;
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string,object>();
        // The "int" string fills the slot until a real value replaces it.
        _elementDic.Add("keyType","int");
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
    
    public int keyType
    {
         get{
             // Reads the bare field: after the parameterless constructor, set keyType first or
             // this getter finds no dictionary.
             return (int)_elementDic["keyType"];
        }

        set{
            elementDic["keyType"] = value;
        }
    }
}
