/// <summary>
/// Packs two ints, id and type, under the fixed msgId 421. InitializeStruct creates the
/// string-keyed dictionary once, putting each key's type name in as its first value, and the
/// elementDic getter calls it on first access. Setters go through elementDic, so the two-argument
/// constructor fills both keys. Getters read the field directly and need a prior set.
/// CreateListValueST returns null for any index.
/// </summary>
public class C2GSGetHonorExchangeAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetHonorExchangeAsk(int id, int type)
    {
        this.id = id;
        this.type = type;
    }

    public C2GSGetHonorExchangeAsk()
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
    
    private int _msgId = 421;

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
