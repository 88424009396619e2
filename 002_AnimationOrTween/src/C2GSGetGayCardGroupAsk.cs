/// <summary>
/// Packs two fields, an int type and a string idorname, under the fixed msgId 309. InitializeStruct
/// builds the string-keyed dictionary once, seeding each key with its type name, and elementDic
/// runs it on first access. Setters write through elementDic, so the two-argument constructor
/// initializes the dictionary and fills both keys. Getters read the backing field directly, so each
/// value must be set before it is read. CreateListValueST returns null for any index.
/// </summary>
public class C2GSGetGayCardGroupAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetGayCardGroupAsk(int type, string idorname)
    {
        this.type = type;
        this.idorname = idorname;
    }

    public C2GSGetGayCardGroupAsk()
    {
    }
    public int msgId
    {
        get { return _msgId; }
    }
    public void InitializeStruct()
    {
        if (_elementDic != null) { return; }
        _elementDic = new System.Collections.Generic.Dictionary<string, object>();
        _elementDic.Add("type", "int");
        _elementDic.Add("idorname", "string");
        
    }
    public System.Collections.Generic.Dictionary<string, object> elementDic
    {
        get 
        {
            if (_elementDic == null)
            {
               InitializeStruct();
            }
            return _elementDic;
        }
    }
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
            default:
                return null; 

        }
    }
    
    private System.Collections.Generic.Dictionary<string, object> _elementDic;
    
    private int _msgId = 309;

    public int type
    {
        get{return (int)_elementDic["type"];}
        set{elementDic["type"] = value;}
    }
    public string idorname
    {
        get{return (string)_elementDic["idorname"];}
        set{elementDic["idorname"] = value;}
    }
}
