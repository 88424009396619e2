using System.Collections.Generic;
using PokeLib;

public class C2GSGetRefreshHireCardsAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 625;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetRefreshHireCardsAsk(int type)
    {
        // Writing through elementDic builds the dictionary before the initial type-name string is
        // overwritten.
        this.type = type;
    }

    public C2GSGetRefreshHireCardsAsk()
    {
        ;
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string,object>();
        _elementDic.Add("type","int");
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
    
    public int type
    {
         get{
             // Needs type set first: the field is null after the parameterless constructor, and
             // the initial type-name string fails the int cast.
             return (int)_elementDic["type"];
        }

        set{
            elementDic["type"] = value;
        }
    }
}
