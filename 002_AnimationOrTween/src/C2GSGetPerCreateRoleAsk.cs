using System.Collections.Generic;
using PokeLib;

public class C2GSGetPerCreateRoleAsk : IRemoteSender, IRemoteStruct 
{
    Dictionary<string,object> _elementDic;
    int _msgId = 24;
    public int msgId
    {
        get
        {
            return _msgId;
        }
    }

    public C2GSGetPerCreateRoleAsk(string nick,string fcode,int force)
    {
        // The first assignment triggers InitializeStruct through elementDic; the next two find the
        // dictionary already made.
        this.nick = nick;
        this.fcode = fcode;
        this.force = force;
    }

    public C2GSGetPerCreateRoleAsk()
    {
        ;
    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;
        _elementDic = new Dictionary<string,object>();
        // Each key starts with its type name as its value: until set, nick and fcode read back as
        // the text "string", and force fails its int cast.
        _elementDic.Add("nick","string");
        _elementDic.Add("fcode","string");
        _elementDic.Add("force","int");
    }

	public Dictionary<string,object> elementDic
    {
        get
        {
            if (_elementDic == null)
                InitializeStruct();
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
        }
        return null;
    }
    
    public string nick
    {
         get{
             return (string)_elementDic["nick"];
        }

        set{
            elementDic["nick"] = value;
        }
    }
    public string fcode
    {
         get{
             return (string)_elementDic["fcode"];
        }

        set{
            elementDic["fcode"] = value;
        }
    }
    public int force
    {
         get{
             // Reads the field directly, so the dictionary must exist before this getter runs.
             return (int)_elementDic["force"];
        }

        set{
            elementDic["force"] = value;
        }
    }
}
