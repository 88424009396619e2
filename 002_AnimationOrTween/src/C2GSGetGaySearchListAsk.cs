/// <summary>
/// Wraps one string, name, under the fixed msgId 303. InitializeStruct builds the string-keyed
/// dictionary once, seeding "name" with its type name, and elementDic runs it on first access. The
/// setter writes through elementDic, so the one-argument constructor fills the key. The getter
/// reads the field directly and needs a prior set. CreateListValueST returns null for any index.
/// </summary>
public class C2GSGetGaySearchListAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetGaySearchListAsk(string name)
    {
        this.name = name;
    }

    public C2GSGetGaySearchListAsk()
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
        _elementDic.Add("name", "string");
        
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
    
    private int _msgId = 303;

    public string name
    {
        get{return (string)_elementDic["name"];}
        set{elementDic["name"] = value;}
    }
}
