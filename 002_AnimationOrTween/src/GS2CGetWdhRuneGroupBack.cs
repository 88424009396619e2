/*
 * Wraps a single list of StRune in the lazily created, name-keyed dictionary. The list starts
 * empty, and CreateListValueST makes new StRune elements for index 0.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:æ¸¸æèç¬¦ææè¢
///</summary>

public class GS2CGetWdhRuneGroupBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public GS2CGetWdhRuneGroupBack
    (
        List<StRune> runes
    )
    {
        // The setter replaces the seeded empty list with the caller's list. A null argument is
        // stored as null.
        this.runes = runes;
    }

    public GS2CGetWdhRuneGroupBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("runes", new List<StRune>());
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
            case 0:
                return new StRune();
        }
        return null;
    }

    /// <summary>
    /// runes
    /// </summary>
    public List<StRune> runes {
        // Casts the stored object back to List<StRune>. A null entry casts to null without error.
        get { return (List<StRune>)_elementDic["runes"]; }
        set { 
            elementDic["runes"] = value;
        }
    }
}
