/*
 * Holds two lists, of StWelfare and StWelfareReward, in the lazily built, name-keyed dictionary.
 * Both start as empty lists, so either getter is readable once the dictionary exists.
 * CreateListValueST makes new elements for each list by its key position.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:æ¸¸æç¦å©åè¡¨
///</summary>

public class GS2CGetWelfareListBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public GS2CGetWelfareListBack
    (
        List<StWelfare> welfare, 
        List<StWelfareReward> welfareReward
    )
    {
        // Both lists are kept by reference, replacing the seeded empty lists. Passing null stores
        // null.
        this.welfare = welfare;
        this.welfareReward = welfareReward;
    }

    public GS2CGetWelfareListBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("welfare", new List<StWelfare>());
        _elementDic.Add("welfareReward", new List<StWelfareReward>());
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
            // welfare is added first (index 0) and welfareReward second (index 1). Any other index
            // returns null.
            case 0:
                return new StWelfare();
            case 1:
                return new StWelfareReward();
        }
        return null;
    }

    /// <summary>
    /// welfare
    /// </summary>
    public List<StWelfare> welfare {
        // Reads the field, not elementDic, so a default-constructed instance must be initialized
        // or written first.
        get { return (List<StWelfare>)_elementDic["welfare"]; }
        set { 
            elementDic["welfare"] = value;
        }
    }
    /// <summary>
    /// welfareReward
    /// </summary>
    public List<StWelfareReward> welfareReward {
        get { return (List<StWelfareReward>)_elementDic["welfareReward"]; }
        set { 
            elementDic["welfareReward"] = value;
        }
    }
}
