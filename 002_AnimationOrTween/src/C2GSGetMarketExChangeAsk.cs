/*
 * Holds a single cardId for the message numbered 471, kept as a boxed int in a name-keyed
 * dictionary that elementDic creates on first access and InitializeStruct seeds with the
 * placeholder "int".
 */
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

public class C2GSGetMarketExChangeAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<string, object> _elementDic = null;
    private int _msgId = 471;

    public C2GSGetMarketExChangeAsk (int cardId) 
    {
        this.cardId = cardId;
    }

    public C2GSGetMarketExChangeAsk ()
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
        this._elementDic.Add ("cardId", "int");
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

    /// <summary>
    /// The index is copied to a local and null comes back for any value, as this message has no
    /// nested struct fields.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        int value = propIdx;
        return null;
    }

    public int cardId
    {
        get
        {
            // Reading before assignment fails: the cast meets either a null dictionary or the
            // "int" placeholder.
            return (int)this._elementDic["cardId"];
        }
        set
        {
            this.elementDic["cardId"] = value;
        }
    }

}
