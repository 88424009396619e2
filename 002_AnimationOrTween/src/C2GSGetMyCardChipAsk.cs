/*
 * Models message 560 with no payload fields, exposing its fixed identifier through msgId and an
 * empty dictionary that InitializeStruct creates once when elementDic is first read.
 */
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

public class C2GSGetMyCardChipAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<string, object> _elementDic = null;
    private int _msgId = 560;

    public C2GSGetMyCardChipAsk ()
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
    /// Null regardless of propIdx.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        int value = propIdx;
        return null;
    }

}
