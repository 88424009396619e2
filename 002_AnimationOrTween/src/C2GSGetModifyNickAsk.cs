/*
 * Carries one string, nick, for the message numbered 66, kept in a dictionary keyed by field name
 * that elementDic builds the first time it is read or a setter runs.
 */
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

public class C2GSGetModifyNickAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<string, object> _elementDic = null;
    private int _msgId = 66;

    public C2GSGetModifyNickAsk (string nick) 
    {
        this.nick = nick;
    }

    public C2GSGetModifyNickAsk ()
    {
    }

    public int msgId
    {
        get
        {
            return this._msgId;
        }
    }
    
    public void InitializeStruct()
    {
        if (this._elementDic != null)
        {
            return;
        }
        this._elementDic = new Dictionary<string, object>();
        // Seeds "nick" with the literal "string", so a read after only initialization returns that
        // text, since the cast to string succeeds.
        this._elementDic.Add ("nick", "string");
    }

    public Dictionary<string, object> elementDic
    {
        get
        {
            if (this._elementDic == null)
            {
                this.InitializeStruct();
            }
            return this._elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx)
    {
        int value = propIdx;
        return null;
    }

    public string nick
    {
        get
        {
            return (string)this._elementDic["nick"];
        }
        set
        {
            // A null nick is stored as null and the getter then returns null.
            this.elementDic["nick"] = value;
        }
    }

}
