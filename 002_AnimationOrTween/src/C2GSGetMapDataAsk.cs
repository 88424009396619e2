/*
 * Wraps one integer, type, in a message with the fixed identifier 240, keeping it in a dictionary
 * under the key "type". The dictionary is built lazily by elementDic, which the setter uses, so
 * the constructor taking type fills it straight away.
 */
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

public class C2GSGetMapDataAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<string, object> _elementDic = null;
    private int _msgId = 240;

    public C2GSGetMapDataAsk (int type) 
    {
        this.type = type;
    }

    public C2GSGetMapDataAsk ()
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
        this._elementDic.Add ("type", "int");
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

    public int type
    {
        get
        {
            // Valid only after type is assigned; until then the entry is the placeholder string
            // "int" or the dictionary is null.
            return (int)this._elementDic["type"];
        }
        set
        {
            this.elementDic["type"] = value;
        }
    }

}
