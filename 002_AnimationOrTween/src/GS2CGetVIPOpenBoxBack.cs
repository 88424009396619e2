/*
 * Wraps one list of StRewardList in the lazily created, name-keyed dictionary. InitializeStruct
 * starts it empty, and CreateListValueST builds new StRewardList elements for index 0.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:æ¸¸æå¼å¯å®ç®±å¥å±
///</summary>

public class GS2CGetVIPOpenBoxBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public GS2CGetVIPOpenBoxBack
    (
        List<StRewardList> rewardList
    )
    {
        this.rewardList = rewardList;
    }

    public GS2CGetVIPOpenBoxBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        // Unlike an int field, a list placeholder is usable: after initialization the getter
        // returns this empty list rather than failing.
        _elementDic.Add("rewardList", new List<StRewardList>());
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
            // 0 is rewardList's place among the keys. Any other index returns null.
            case 0:
                return new StRewardList();
        }
        return null;
    }

    /// <summary>
    /// rewardList
    /// </summary>
    public List<StRewardList> rewardList {
        get { return (List<StRewardList>)_elementDic["rewardList"]; }
        set { 
            elementDic["rewardList"] = value;
        }
    }
}
