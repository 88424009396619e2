/*
 * Holds one integer id for the message numbered 681 in a name-to-value dictionary. The constructor
 * that takes id writes it through the setter, which calls elementDic and so builds and seeds the
 * dictionary before storing the value.
 */
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

public class C2GSGetMatExchangeAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<string, object> _elementDic = null;
    private int _msgId = 681;

    public C2GSGetMatExchangeAsk (int id) 
    {
        this.id = id;
    }

    public C2GSGetMatExchangeAsk ()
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
        this._elementDic.Add ("id", "int");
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

    public int id
    {
        get
        {
            // Expects id to be set; a fresh parameterless instance has a null dictionary, and a
            // merely initialized one holds the string "int" here.
            return (int)this._elementDic["id"];
        }
        set
        {
            this.elementDic["id"] = value;
        }
    }

}
