/*
 * Holds message id 484 with an int id and a string news in one name-keyed dictionary. The
 * two-argument constructor sets id first, and that call creates the dictionary before news is
 * written.
 */
using System.Collections.Generic;

 public class C2GSGetSendNewsToPlayerAsk : IRemoteSender, IRemoteStruct
 {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 484;
    
    public C2GSGetSendNewsToPlayerAsk(int id,string news) {
        this.id = id;
        this.news = news;
        
    }
    
    public C2GSGetSendNewsToPlayerAsk() {
        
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
        // Both keys are seeded with type-name text, so id fails the int cast until set, while news
        // returns the text "string".
        _elementDic.Add("id", "int");
        _elementDic.Add("news", "string");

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
    
    public int id {
        // Only setters create the dictionary through elementDic. Getters use _elementDic directly,
        // so a value has to be written before it is read.
        set { elementDic["id"] = value; }
        get { return (int)_elementDic["id"]; }
    }


    public string news {
        set { elementDic["news"] = value; }
        get { return (string)_elementDic["news"]; }
    }




}
