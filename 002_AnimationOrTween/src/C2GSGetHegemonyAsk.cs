/// <summary>
/// Wraps one int, id, under the fixed msgId 440. InitializeStruct builds the string-keyed
/// dictionary once, seeding "id" with its type name, and elementDic runs it on first access. The
/// setter writes through elementDic, so the constructor fills the key; the getter reads the field
/// directly and needs a prior set. CreateListValueST returns null for any index.
/// </summary>
public class C2GSGetHegemonyAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetHegemonyAsk(int id)
    {
        this.id = id;
    }

    public C2GSGetHegemonyAsk()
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
    
    private int _msgId = 440;

    public int id
    {
        get{return (int)_elementDic["id"];}
        set{elementDic["id"] = value;}
    }
}
