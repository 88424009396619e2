/*
 * Represents a field-less message with the fixed identifier 470; its dictionary is created empty
 * on first access to elementDic, and CreateListValueST returns null for any index.
 */
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

public class C2GSGetMarketWinAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<string, object> _elementDic = null;
    private int _msgId = 470;

    public C2GSGetMarketWinAsk ()
    {
    }

    public int msgId
    {
        get
        {
            return this._msgId;
        }
    }
    
    /// <summary>
    /// No keys are added, so the dictionary starts empty for this message.
    /// </summary>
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

    public IRemoteStruct CreateListValueST(int propIdx)
    {
        int value = propIdx;
        return null;
    }

}
