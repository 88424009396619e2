/*
 * Wraps one list of StVIPItem in the name-keyed dictionary. InitializeStruct seeds it with an
 * empty list, and CreateListValueST supplies fresh items for it by field index.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:ç©å®¶VIP
///</summary>

public class GS2CGetVIPListBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public GS2CGetVIPListBack
    (
        List<StVIPItem> viplist
    )
    {
        // Stores the caller's list reference itself in place of the seeded empty list. Passing
        // null leaves the getter returning null.
        this.viplist = viplist;
    }

    public GS2CGetVIPListBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("viplist", new List<StVIPItem>());
    }

    public Dictionary<string, object> elementDic
    {
        get
        {
            if (_elementDic == null) {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx) {
            // Index 0 is viplist's position in InitializeStruct's key order.
            case 0:
                return new StVIPItem();
        }
        return null;
    }

    /// <summary>
    /// viplist
    /// </summary>
    public List<StVIPItem> viplist {
        get { return (List<StVIPItem>)_elementDic["viplist"]; }
        set { 
            elementDic["viplist"] = value;
        }
    }
}
