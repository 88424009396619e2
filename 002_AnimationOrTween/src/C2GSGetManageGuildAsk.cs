/*
 * Carries an avatar number and a motto string for a message whose identifier is fixed at 479,
 * storing both in a name-to-value dictionary built on first use. The two-argument constructor
 * assigns through the setters, which go through elementDic so the dictionary exists before the
 * write.
 */
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

public class C2GSGetManageGuildAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<string, object> _elementDic = null;
    private int _msgId = 479;

    public C2GSGetManageGuildAsk (int avatar, string motto) 
    {
        this.avatar = avatar;
        this.motto = motto;
    }

    public C2GSGetManageGuildAsk ()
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
    /// Seeds "avatar" and "motto" with the type-name strings "int" and "string"; the early return
    /// makes repeat calls leave assigned values untouched.
    /// </summary>
    public void InitializeStruct()
    {
        if (this._elementDic != null)
        {
            return;
        }
        this._elementDic = new Dictionary<string, object>();
        this._elementDic.Add ("avatar", "int");
        this._elementDic.Add ("motto", "string");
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

    public int avatar
    {
        get
        {
            // Reads the backing field directly, so avatar must have been assigned first; after
            // only InitializeStruct the stored "int" string would fail the cast.
            return (int)this._elementDic["avatar"];
        }
        set
        {
            this.elementDic["avatar"] = value;
        }
    }

    public string motto
    {
        get
        {
            return (string)this._elementDic["motto"];
        }
        set
        {
            this.elementDic["motto"] = value;
        }
    }

}
