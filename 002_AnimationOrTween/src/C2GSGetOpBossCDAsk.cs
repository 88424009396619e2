/*
 * Wraps a single integer id in the message numbered 802, with the value held in a name-keyed
 * dictionary created on first access. Passing id to the constructor runs the setter, which goes
 * through elementDic and so builds the dictionary first.
 */
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

public class C2GSGetOpBossCDAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<string, object> _elementDic = null;
    private int _msgId = 802;

    public C2GSGetOpBossCDAsk (int id) 
    {
        this.id = id;
    }

    public C2GSGetOpBossCDAsk ()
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
            // Requires id to have been assigned, as the cast cannot turn the "int" placeholder
            // into a number.
            return (int)this._elementDic["id"];
        }
        set
        {
            this.elementDic["id"] = value;
        }
    }

}
