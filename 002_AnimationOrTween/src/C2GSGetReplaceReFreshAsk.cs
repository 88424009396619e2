/*
 * Wraps message id 672 with a single int field, cardid, kept in a name-keyed dictionary. The
 * one-argument constructor stores it through the property setter, which creates the dictionary on
 * first use.
 */
using System.Collections.Generic;

 public class C2GSGetReplaceReFreshAsk : IRemoteSender, IRemoteStruct
 {
    private Dictionary<string, object> _elementDic;
    private int _msgId = 672;
    
    public C2GSGetReplaceReFreshAsk(int cardid) {
        this.cardid = cardid;
        
    }
    
    public C2GSGetReplaceReFreshAsk() {
        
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
        // The key first holds the text "int", so reading cardid before it is set fails the int
        // cast.
        _elementDic.Add("cardid", "int");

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
    
    public int cardid {
        // Writes go through elementDic, which builds the dictionary if needed. The getter reads
        // _elementDic directly and so needs a prior write.
        set { elementDic["cardid"] = value; }
        get { return (int)_elementDic["cardid"]; }
    }




}
