using System.Collections.Generic;
using PokeLib;

public class C2GSGetPushGhostShipAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 281;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetPushGhostShipAsk(string id,List<int> list)
    {
        this.id = id;
        // Stores the caller's list reference rather than a copy, so later edits to it reach this
        // request.
        this.list = list;
    }

    public C2GSGetPushGhostShipAsk()
    {
        ;
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string,object>();
        _elementDic.Add("id","string");
        // The list starts as a real empty list, while id starts as the text "string".
        _elementDic.Add("list",new List<int>());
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
    
    public string id
    {
         get{
             // Before id is set this returns the text "string", not a null.
             return (string)_elementDic["id"];
        }

        set{
            elementDic["id"] = value;
        }
    }
    public List<int> list
    {
         get{
             return (List<int>)_elementDic["list"];
        }

        set{
            elementDic["list"] = value;
        }
    }
}
