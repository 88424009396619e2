/// <summary>
/// Carries no fields: InitializeStruct creates an empty string-keyed dictionary once, and the
/// elementDic getter calls it on first access. msgId returns the fixed id 475. CreateListValueST
/// returns null for any index, since nothing here is a list.
/// </summary>
public class C2GSGetGuildApplyListAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetGuildApplyListAsk()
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
    
    private int _msgId = 475;
}
