/*
 * Holds message id 661 with a single int field, id, stored by name. The one-argument constructor
 * assigns id through the setter, which creates the dictionary on first use.
 */
using System.Collections.Generic;

 public class C2GSGetSeaTreasureBuyAsk : IRemoteSender, IRemoteStruct
 {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 661;
    
    public C2GSGetSeaTreasureBuyAsk(int id) {
        this.id = id;
        
    }
    
    public C2GSGetSeaTreasureBuyAsk() {
        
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
        // The value starts as the text "int", so reading id before setting it fails the cast to
        // int.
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
    
    public int id {
        // Writes go through elementDic and so create the dictionary if needed. Reads use
        // _elementDic directly and depend on that earlier write.
        set { elementDic["id"] = value; }
        get { return (int)_elementDic["id"]; }
    }




}
