/*
 * Holds two counters, cTimes and mTimes, and two lists, of StBoxList and StRewardList, in the
 * lazily created, name-keyed dictionary that all four properties share. InitializeStruct seeds the
 * counters with type-name strings and each list with an empty list. The four-argument constructor
 * fills them through the setters in key order.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:æ¸¸æè·åVIPæç´¢é¢å¥å±
///</summary>

public class GS2CGetVIPRevelRewardsBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public GS2CGetVIPRevelRewardsBack
    (
        int cTimes, 
        int mTimes, 
        List<StBoxList> boxList, 
        List<StRewardList> rewardList
    )
    {
        this.cTimes = cTimes;
        this.mTimes = mTimes;
        // The lists are stored by reference, so later changes the caller makes to them show
        // through boxList and rewardList.
        this.boxList = boxList;
        this.rewardList = rewardList;
    }

    public GS2CGetVIPRevelRewardsBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("cTimes", "int");
        _elementDic.Add("mTimes", "int");
        _elementDic.Add("boxList", new List<StBoxList>());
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
        // Indexes follow InitializeStruct's key order: cTimes 0, mTimes 1, boxList 2, rewardList
        // 3. Index 2 yields a new StBoxList and 3 a new StRewardList, while 0, 1 or any other
        // index falls through to null.
        switch (propIdx) {
            case 2:
                return new StBoxList();
            case 3:
                return new StRewardList();
        }
        return null;
    }

    /// <summary>
    /// cTimes
    /// </summary>
    public int cTimes {
        get { return (int)_elementDic["cTimes"]; }
        set { 
            elementDic["cTimes"] = value;
        }
    }
    /// <summary>
    /// mTimes
    /// </summary>
    public int mTimes {
        get { return (int)_elementDic["mTimes"]; }
        set { 
            elementDic["mTimes"] = value;
        }
    }
    /// <summary>
    /// boxList
    /// </summary>
    public List<StBoxList> boxList {
        get { return (List<StBoxList>)_elementDic["boxList"]; }
        set { 
            elementDic["boxList"] = value;
        }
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
