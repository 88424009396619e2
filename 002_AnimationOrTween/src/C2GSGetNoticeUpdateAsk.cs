/*
 * Carries one string, notice, for the message numbered 487, stored under the key "notice" in a
 * dictionary that elementDic builds on first use. The constructor taking notice assigns it through
 * the setter, so the dictionary is created before the value is written.
 */
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

public class C2GSGetNoticeUpdateAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<string, object> _elementDic = null;
    private int _msgId = 487;

    /// 公告
    public C2GSGetNoticeUpdateAsk (string notice) 
    {
        this.notice = notice;
    }

    public C2GSGetNoticeUpdateAsk ()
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
        this._elementDic.Add ("notice", "string");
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

    public string notice
    {
        get
        {
            // Needs the dictionary to exist; read after initialization but before assignment it
            // returns the placeholder text "string", since that cast succeeds.
            return (string)this._elementDic["notice"];
        }
        set
        {
            this.elementDic["notice"] = value;
        }
    }

}
