/*
 * Holds message id 21 with one int field, num, kept by name in a dictionary. The constructor
 * taking num writes it through the setter, which builds the dictionary first.
 */
using System.Collections.Generic;

 public class C2GSGetRoleNickAsk : IRemoteSender, IRemoteStruct
 {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 21;
    
    public C2GSGetRoleNickAsk(int num) {
        this.num = num;
        
    }
    
    public C2GSGetRoleNickAsk() {
        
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
        // The key is seeded with the text "int" as a placeholder, so num must be set before it is
        // read or the int cast fails.
        _elementDic.Add("num", "int");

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
    
    public int num {
        // Only the setter goes through elementDic's lazy creation. The getter uses _elementDic as
        // it stands and relies on an earlier write.
        set { elementDic["num"] = value; }
        get { return (int)_elementDic["num"]; }
    }




}
