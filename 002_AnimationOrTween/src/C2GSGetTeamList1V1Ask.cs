/*
 * Holds message id 606 with one int field, pvpId, kept by name in a dictionary. The constructor
 * taking pvpId assigns it through the setter, which creates the dictionary first.
 */
using System.Collections.Generic;

 public class C2GSGetTeamList1V1Ask : IRemoteSender, IRemoteStruct
 {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 606;
    
    public C2GSGetTeamList1V1Ask(int pvpId) {
        this.pvpId = pvpId;
        
    }
    
    public C2GSGetTeamList1V1Ask() {
        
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
        // The value starts as the text "int", so reading pvpId before a set fails the int cast.
        _elementDic.Add("pvpId", "int");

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
    
    public int pvpId {
        // The setter goes through elementDic's lazy creation. The getter reads _elementDic
        // directly and depends on an earlier write.
        set { elementDic["pvpId"] = value; }
        get { return (int)_elementDic["pvpId"]; }
    }




}
