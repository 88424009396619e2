/// <summary>
/// Holds a single int id under the fixed msgId 262. The string-keyed dictionary is created once by
/// InitializeStruct, which first stores the type name under "id", and elementDic calls it on first
/// access. The setter goes through elementDic, so the one-argument constructor fills the key; the
/// getter reads the field directly and needs a prior set. CreateListValueST returns null for any
/// index.
/// </summary>
public class C2GSGetLookOutMazeAsk : IRemoteSender, IRemoteStruct
{
    public C2GSGetLookOutMazeAsk(int id)
    {
        this.id = id;
    }

    public C2GSGetLookOutMazeAsk()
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
        _elementDic.Add("id", "int");
        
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
    
    private int _msgId = 262;

    public int id
    {
        get{return (int)_elementDic["id"];}
        set{elementDic["id"] = value;}
    }
}
