/*
 * Holds message id 368 with one string field, id, stored in a name-keyed dictionary. The
 * one-argument constructor assigns it through the setter, and that call builds the dictionary on
 * first use.
 */
using System.Collections.Generic;

 public class C2GSGetShowBattleRecordAsk : IRemoteSender, IRemoteStruct
 {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 368;
    
    public C2GSGetShowBattleRecordAsk(string id) {
        this.id = id;
        
    }
    
    public C2GSGetShowBattleRecordAsk() {
        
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
        // Until id is assigned, the getter returns the placeholder text "string" rather than
        // throwing.
        _elementDic.Add("id", "string");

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
    
    public string id {
        // The setter uses elementDic's lazy creation, while the getter reads the field directly
        // and relies on an earlier set.
        set { elementDic["id"] = value; }
        get { return (string)_elementDic["id"]; }
    }




}
