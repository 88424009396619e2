/*
 * Carries one int, isGay, in the name-keyed dictionary built on first setter or elementDic access.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:æ¸¸æå§å¦³ 2015å¹´01æ15æ¥
///</summary>

public class GS2CIsMyGayBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public GS2CIsMyGayBack
    (
        int isGay
    )
    {
        // Runs through the setter, so the dictionary exists once construction ends.
        this.isGay = isGay;
    }

    public GS2CIsMyGayBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        // The seed is the string "int", so reading isGay before it is assigned throws
        // InvalidCastException.
        _elementDic.Add("isGay", "int");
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
        // There is no list field, so every index returns null.
        switch (propIdx) {
        }
        return null;
    }

    /// <summary>
    /// isGay
    /// </summary>
    public int isGay {
        get { return (int)_elementDic["isGay"]; }
        set { 
            elementDic["isGay"] = value;
        }
    }
}
