/// <summary>
/// Packs an int friendId and a string content under the fixed msgId 688. InitializeStruct creates
/// the string-keyed dictionary once, putting each key's type name in as its first value, and the
/// elementDic getter calls it on first access. Setters go through elementDic, so the two-argument
/// constructor fills both keys. Getters read the field directly and need a prior set.
/// CreateListValueST returns null for any index.
/// </summary>
public class C2GSGetGayChatAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetGayChatAsk(int friendId, string content)
    {
        this.friendId = friendId;
        this.content = content;
    }

    public C2GSGetGayChatAsk()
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
        _elementDic.Add("friendId", "int");
        _elementDic.Add("content", "string");
        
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
    
    private int _msgId = 688;

    public int friendId
    {
        get{return (int)_elementDic["friendId"];}
        set{elementDic["friendId"] = value;}
    }
    public string content
    {
        get{return (string)_elementDic["content"];}
        set{elementDic["content"] = value;}
    }
}
