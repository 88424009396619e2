/// <summary>
/// Wraps one int, avatar, under the fixed msgId 383. InitializeStruct builds the string-keyed
/// dictionary once, seeding "avatar" with its type name, and elementDic runs it on first access.
/// The setter writes through elementDic, so the one-argument constructor fills the key. The getter
/// reads the field directly and needs a prior set. CreateListValueST returns null for any index.
/// </summary>
public class C2GSGetHeadChangeAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetHeadChangeAsk(int avatar)
    {
        this.avatar = avatar;
    }

    public C2GSGetHeadChangeAsk()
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
        _elementDic.Add("avatar", "int");
        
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
    
    private int _msgId = 383;

    public int avatar
    {
        get{return (int)_elementDic["avatar"];}
        set{elementDic["avatar"] = value;}
    }
}
