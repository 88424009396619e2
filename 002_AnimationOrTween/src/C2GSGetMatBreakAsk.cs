/*
 * Carries a list of card indexes, cardIdxs, for the message numbered 678, stored in a dictionary
 * that elementDic creates and seeds on first use. The default entry is an empty List<int>, so
 * after initialization the getter returns that list instead of failing a cast.
 */
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

public class C2GSGetMatBreakAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<string, object> _elementDic = null;
    private int _msgId = 678;

    public C2GSGetMatBreakAsk (List<int> cardIdxs) 
    {
        this.cardIdxs = cardIdxs;
    }

    public C2GSGetMatBreakAsk ()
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
        this._elementDic.Add ("cardIdxs", new List<int>());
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

    public List<int> cardIdxs
    {
        get
        {
            return (List<int>)this._elementDic["cardIdxs"];
        }
        set
        {
            // Replaces the seeded empty list with the caller's reference rather than copying items
            // into it.
            this.elementDic["cardIdxs"] = value;
        }
    }

}
