/*
 * Holds message id 463 with one string field, name, in a name-keyed dictionary. The constructor
 * taking name stores it through the setter, which builds the dictionary first.
 */
using System.Collections.Generic;

 public class C2GSGetSearchGuildAsk : IRemoteSender, IRemoteStruct
 {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 463;
    
    public C2GSGetSearchGuildAsk(string name) {
        this.name = name;
        
    }
    
    public C2GSGetSearchGuildAsk() {
        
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
        // Until name is set, the key holds the placeholder text "string", and the getter returns
        // that text rather than failing.
        _elementDic.Add("name", "string");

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
    
    public string name {
        // Assigning null stores null under the key, and the getter's string cast then returns
        // null.
        set { elementDic["name"] = value; }
        get { return (string)_elementDic["name"]; }
    }




}
