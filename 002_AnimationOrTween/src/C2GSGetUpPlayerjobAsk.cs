/*
 * Holds message id 488 with one int field named Id, with the capital letter, stored under the key
 * "Id". The constructor taking Id assigns it through the setter, which creates the dictionary.
 */
using System.Collections.Generic;

 public class C2GSGetUpPlayerjobAsk : IRemoteSender, IRemoteStruct
 {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 488;
    
    public C2GSGetUpPlayerjobAsk(int Id) {
        this.Id = Id;
        
    }
    
    public C2GSGetUpPlayerjobAsk() {
        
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
        // The key is case-sensitive and starts out holding the text "int", so reading Id before a
        // set fails the cast.
        _elementDic.Add("Id", "int");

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
    
    public int Id {
        // Only the setter reaches lazy creation through elementDic. The getter reads the field
        // directly and relies on an earlier set.
        set { elementDic["Id"] = value; }
        get { return (int)_elementDic["Id"]; }
    }




}
