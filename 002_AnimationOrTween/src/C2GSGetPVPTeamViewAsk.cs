using System.Collections.Generic;
using PokeLib;

public class C2GSGetPVPTeamViewAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 623;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetPVPTeamViewAsk(int playerId)
    {
        this.playerId = playerId;
    }

    public C2GSGetPVPTeamViewAsk()
    {
        ;
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string,object>();
        // Until playerId is assigned this slot holds the type name, not a number.
        _elementDic.Add("playerId","int");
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
        // No list field, so null for every index.
        return null;
    }
    
    public int playerId
    {
         get{
             return (int)_elementDic["playerId"];
        }

        set{
            // Indexer assignment replaces the existing entry, so setting twice keeps one key.
            elementDic["playerId"] = value;
        }
    }
}
