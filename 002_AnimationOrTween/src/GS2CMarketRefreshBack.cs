/*
 * Carries one int, wfunds, in the lazily built, name-keyed dictionary that the property and
 * elementDic share.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:ç©å®¶å¨å¸åºå·æ°åéåº
///</summary>

public class GS2CMarketRefreshBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public GS2CMarketRefreshBack
    (
        int wfunds
    )
    {
        // Goes through the setter, which builds the dictionary first.
        this.wfunds = wfunds;
    }

    public GS2CMarketRefreshBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        // Seeded with the string "int". The int getter cannot unbox it, so wfunds must be assigned
        // before it is read.
        _elementDic.Add("wfunds", "int");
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
        // wfunds is an int, not a list, so every index returns null.
        switch (propIdx) {
        }
        return null;
    }

    /// <summary>
    /// wfunds
    /// </summary>
    public int wfunds {
        get { return (int)_elementDic["wfunds"]; }
        set { 
            elementDic["wfunds"] = value;
        }
    }
}
