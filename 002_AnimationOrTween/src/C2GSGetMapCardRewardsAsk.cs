/*
 * Carries a map id and a list of card ids for the message numbered 245, storing both under their
 * names in a dictionary created on first access through elementDic. Unlike the scalar field,
 * cardIds starts as an empty List<int> rather than a type-name string, so it can be read once the
 * dictionary exists.
 */
using UnityEngine;
using System.Collections.Generic;
using PokeLib;

public class C2GSGetMapCardRewardsAsk : IRemoteSender, IRemoteStruct
{
    private Dictionary<string, object> _elementDic = null;
    private int _msgId = 245;

    public C2GSGetMapCardRewardsAsk (int mapId, List<int> cardIds) 
    {
        this.mapId = mapId;
        this.cardIds = cardIds;
    }

    public C2GSGetMapCardRewardsAsk ()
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
        // Each instance gets its own empty list, so this default is not shared between messages.
        this._elementDic.Add ("cardIds", new List<int>());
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

    public int mapId
    {
        get
        {
            return (int)this._elementDic["mapId"];
        }
        set
        {
            this.elementDic["mapId"] = value;
        }
    }

    public List<int> cardIds
    {
        get
        {
            return (List<int>)this._elementDic["cardIds"];
        }
        set
        {
            // Stores the caller's list reference itself, so later changes to that list show
            // through cardIds; a null list is stored as null.
            this.elementDic["cardIds"] = value;
        }
    }

}
