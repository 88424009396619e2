using System.Collections.Generic;
using PokeLib;

public class C2GSGetPVPCardSaveAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 621;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetPVPCardSaveAsk(List<int> cardIdxs)
    {
        this.cardIdxs = cardIdxs;
    }

    public C2GSGetPVPCardSaveAsk()
    {
        ;
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string,object>();
        // Unlike scalar fields, the initial value here is a real empty list, so reading cardIdxs
        // after initialization gives an empty list, not a cast failure.
        _elementDic.Add("cardIdxs",new List<int>());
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
    
    public List<int> cardIdxs
    {
         get{
             return (List<int>)_elementDic["cardIdxs"];
        }

        set{
            // Stores the caller's list reference, so later changes to that list show in the
            // request.
            elementDic["cardIdxs"] = value;
        }
    }
}
