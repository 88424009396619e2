/// <summary>
/// Wraps one int, type, under the fixed msgId 626. InitializeStruct builds the string-keyed
/// dictionary once, seeding "type" with its type name, and elementDic runs it on first access. The
/// setter writes through elementDic, so the constructor fills the key; the getter reads the field
/// directly and needs a prior set. CreateListValueST returns null for any index.
/// </summary>
public class C2GSGetHireCardAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetHireCardAsk(int type)
    {
        this.type = type;
    }

    public C2GSGetHireCardAsk()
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
    
    private int _msgId = 626;

    public int type
    {
        get{return (int)_elementDic["type"];}
        set{elementDic["type"] = value;}
    }
}
