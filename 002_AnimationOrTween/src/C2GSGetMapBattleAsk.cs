/*
 * Packs a map id and a node id into a message with the fixed identifier 241, keeping both as boxed
 * values in a dictionary keyed by field name. The dictionary is created lazily by elementDic, and
 * the setters use that property, so assignment works on an instance from either constructor.
 */
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

public class C2GSGetMapBattleAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<string, object> _elementDic = null;
    private int _msgId = 241;

    public C2GSGetMapBattleAsk (int mapId, int nodeId) 
    {
        this.mapId = mapId;
        this.nodeId = nodeId;
    }

    public C2GSGetMapBattleAsk ()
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
        this._elementDic.Add ("mapId", "int");
        this._elementDic.Add ("nodeId", "int");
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
    /// Returns null for every propIdx; both fields here are plain ints.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        int value = propIdx;
        return null;
    }

    public int mapId
    {
        get
        {
            // Casts the stored object back to int, which needs mapId to have been set: before that
            // the entry holds the string "int" or the dictionary is still null.
            return (int)this._elementDic["mapId"];
        }
        set
        {
            this.elementDic["mapId"] = value;
        }
    }

    public int nodeId
    {
        get
        {
            return (int)this._elementDic["nodeId"];
        }
        set
        {
            this.elementDic["nodeId"] = value;
        }
    }

}
