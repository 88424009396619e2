/*
 * Pairs an integer type with an integer idx in the message numbered 447, both kept as boxed values
 * in a lazily built dictionary. Each setter goes through elementDic, so whichever of the two is
 * assigned first also creates the dictionary and seeds the other key with the placeholder "int".
 */
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

public class C2GSGetMeritExchangeAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<string, object> _elementDic = null;
    private int _msgId = 447;

    public C2GSGetMeritExchangeAsk (int type, int idx) 
    {
        this.type = type;
        this.idx = idx;
    }

    public C2GSGetMeritExchangeAsk ()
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
        this._elementDic.Add ("idx", "int");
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
            return (int)this._elementDic["type"];
        }
        set
        {
            this.elementDic["type"] = value;
        }
    }

    public int idx
    {
        get
        {
            // Like type, this cast succeeds only once idx has been assigned an int; reading it
            // first on a parameterless instance fails.
            return (int)this._elementDic["idx"];
        }
        set
        {
            this.elementDic["idx"] = value;
        }
    }

}
