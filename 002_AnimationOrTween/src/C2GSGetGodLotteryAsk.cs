/// <summary>
/// Packs two ints, id and type, under the fixed msgId 663. InitializeStruct builds the string-keyed
/// dictionary once, seeding each key with its type name, and elementDic runs it on first access.
/// Setters write through elementDic, so the two-argument constructor initializes the dictionary and
/// fills both keys. Getters read the field directly and need a prior set. CreateListValueST returns
/// null for any index.
/// </summary>
public class C2GSGetGodLotteryAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetGodLotteryAsk(int id, int type)
    {
        this.id = id;
        this.type = type;
    }

    public C2GSGetGodLotteryAsk()
    {
    }
    public int msgId
    {
        get { return _msgId; }
    }
    public void InitializeStruct()
    {
        if (_elementDic != null) { return; }
        _elementDic = new System.Collections.Generic.Dictionary<string, object>();
        _elementDic.Add("id", "int");
        _elementDic.Add("type", "int");
        
    }
    public System.Collections.Generic.Dictionary<string, object> elementDic
    {
        get 
        {
            if (_elementDic == null)
            {
               InitializeStruct();
            }
            return _elementDic;
        }
    }
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
            default:
                return null; 

        }
    }
    
    private System.Collections.Generic.Dictionary<string, object> _elementDic;
    
    private int _msgId = 663;

    public int id
    {
        get{return (int)_elementDic["id"];}
        set{elementDic["id"] = value;}
    }
    public int type
    {
        get{return (int)_elementDic["type"];}
        set{elementDic["type"] = value;}
    }
}
