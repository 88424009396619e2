/// <summary>
/// Holds no fields, so InitializeStruct only creates an empty string-keyed dictionary, once, when
/// elementDic is first read. msgId returns the fixed id 624. CreateListValueST has only a default
/// branch and returns null for any index it is given.
/// </summary>
public class C2GSGetHireCardsListAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetHireCardsListAsk()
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
    
    private int _msgId = 624;
}
