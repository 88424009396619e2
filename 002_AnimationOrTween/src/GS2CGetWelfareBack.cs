/*
 * Carries one string, id, in the name-keyed dictionary that InitializeStruct builds on first
 * setter or elementDic use.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:æ¸¸æç¦å©æ¸ 2014å¹´12æ12æ¥
///</summary>

public class GS2CGetWelfareBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public GS2CGetWelfareBack
    (
        string id
    )
    {
        // The setter builds the dictionary before storing id.
        this.id = id;
    }

    public GS2CGetWelfareBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        // The placeholder is the text "string". The string getter returns it as-is if id is read
        // before being set.
        _elementDic.Add("id", "string");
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
        // There is no list field, so every index gives null.
        switch (propIdx) {
        }
        return null;
    }

    /// <summary>
    /// id
    /// </summary>
    public string id {
        get { return (string)_elementDic["id"]; }
        set { 
            elementDic["id"] = value;
        }
    }
}
