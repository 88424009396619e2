/*
 * Carries message id 669 with two int fields, idx and id, stored by name in one dictionary. The
 * two-argument constructor writes both through their setters, and the first setter creates the
 * dictionary.
 */
using System.Collections.Generic;

 public class C2GSGetReplaceAsk : IRemoteSender, IRemoteStruct
 {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 669;
    
    public C2GSGetReplaceAsk(int idx,int id) {
        this.idx = idx;
        this.id = id;
        
    }
    
    public C2GSGetReplaceAsk() {
        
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
        // Each key starts out holding the text "int" as a placeholder, so reading idx or id before
        // setting it makes the int cast throw.
        _elementDic.Add("idx", "int");
        _elementDic.Add("id", "int");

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
    
    public int idx {
        set { elementDic["idx"] = value; }
        // Getters read _elementDic directly, so a setter or the elementDic property must have
        // created the dictionary first.
        get { return (int)_elementDic["idx"]; }
    }


    public int id {
        set { elementDic["id"] = value; }
        get { return (int)_elementDic["id"]; }
    }




}
