/*
 * Defines the field-less message numbered 656; the name-to-value dictionary is created empty on
 * first access to elementDic and the same instance is returned afterwards.
 */
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

public class C2GSGetMonthCardWinAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<string, object> _elementDic = null;
    private int _msgId = 656;

    public C2GSGetMonthCardWinAsk ()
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
    /// No nested struct is created here; the result is null for every propIdx.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        int value = propIdx;
        return null;
    }

}
