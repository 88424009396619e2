/*
 * Holds message id 430 with three fields, an int type and the strings content and nick, all in one
 * name-keyed dictionary. The three-argument constructor sets them in order through their setters,
 * and the first setter creates the dictionary.
 */
using System.Collections.Generic;

 public class C2GSGetSendChatAsk : IRemoteSender, IRemoteStruct
 {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 430;
    
    public C2GSGetSendChatAsk(int type,string content,string nick) {
        this.type = type;
        this.content = content;
        this.nick = nick;
        
    }
    
    public C2GSGetSendChatAsk() {
        
    }
    

    
    public int msgId
    {
        get { return _msgId; }
    }
	
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string, object>();
        // Each key starts out holding its type name as text, so type throws on the int cast until
        // it is set. content and nick return the text "string" until they are set.
        _elementDic.Add("type", "int");
        _elementDic.Add("content", "string");
        _elementDic.Add("nick", "string");

    }

    public Dictionary<string, object> elementDic
    {
        get {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx)
    {
    
        return null;
    }
    
    public int type {
        // Setters reach the dictionary through elementDic, so any of them can be called first.
        // Getters read _elementDic directly and need a prior write.
        set { elementDic["type"] = value; }
        get { return (int)_elementDic["type"]; }
    }


    public string content {
        // Storing null is allowed, and the matching getter then returns null.
        set { elementDic["content"] = value; }
        get { return (string)_elementDic["content"]; }
    }


    public string nick {
        set { elementDic["nick"] = value; }
        get { return (string)_elementDic["nick"]; }
    }




}
