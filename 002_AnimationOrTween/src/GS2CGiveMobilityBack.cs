/*
 * Holds one StMobility value in the lazily created, name-keyed dictionary. Unlike the int and
 * string fields in this code, its placeholder is a real new StMobility instance.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:éåå¢ ç©å©æ§å¶ä¼ 
///</summary>

public class GS2CGiveMobilityBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public GS2CGiveMobilityBack
    (
        StMobility mobility
    )
    {
        this.mobility = mobility;
    }

    public GS2CGiveMobilityBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("mobility", new StMobility());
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
        // mobility is a single value, not a list, so no index returns an element.
        switch (propIdx) {
        }
        return null;
    }

    /// <summary>
    /// mobility
    /// </summary>
    public StMobility mobility {
        // Once the dictionary exists, this returns the seeded StMobility even if none was
        // assigned. A fresh instance with no setter or elementDic access still throws
        // NullReferenceException here.
        get { return (StMobility)_elementDic["mobility"]; }
        set { 
            elementDic["mobility"] = value;
        }
    }
}
