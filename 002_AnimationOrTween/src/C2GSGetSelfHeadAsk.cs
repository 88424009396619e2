/*
 * Describes message id 382 with no payload fields. elementDic creates an empty dictionary the
 * first time it is read and returns it afterwards.
 */
using System.Collections.Generic;

public class C2GSGetSelfHeadAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<string, object> _elementDic;
    private int _msgId = 382;
    
    
    public C2GSGetSelfHeadAsk()
 {
     
     
 }

    
    public int msgId
    {
        get { return _msgId; }
    }
	
    public void InitializeStruct()
    {
        // Keeping the existing dictionary means every call returns the same instance.
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string, object>();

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
    
        // With no list fields, any propIdx gives null.
        return null;
    }
    






}
