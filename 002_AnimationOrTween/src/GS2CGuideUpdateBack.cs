/*
 * Carries a single string, step, in the lazily built, name-keyed dictionary shared by the property
 * and elementDic.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:æ¸¸æè¸ç³æ°æå¼å¯¼
///</summary>

public class GS2CGuideUpdateBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public GS2CGuideUpdateBack
    (
        string step
    )
    {
        // The setter creates the dictionary, then overwrites the seed.
        this.step = step;
    }

    public GS2CGuideUpdateBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        // Seeded with the literal text "string", which the getter returns unchanged if step is
        // read before being set.
        _elementDic.Add("step", "string");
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
        // step is not a list, so every index yields null.
        switch (propIdx) {
        }
        return null;
    }

    /// <summary>
    /// step
    /// </summary>
    public string step {
        get { return (string)_elementDic["step"]; }
        set { 
            elementDic["step"] = value;
        }
    }
}
