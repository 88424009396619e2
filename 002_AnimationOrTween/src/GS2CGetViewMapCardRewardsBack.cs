/*
 * Pairs an int ignorenum with a list of StNodeCard in the shared name-keyed dictionary. The
 * dictionary is built on the first setter or elementDic access and seeded with a type-name string
 * and an empty list.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:æ¸¸æåè¡¨å¥å±
///</summary>

public class GS2CGetViewMapCardRewardsBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public GS2CGetViewMapCardRewardsBack
    (
        int ignorenum, 
        List<StNodeCard> cards
    )
    {
        this.ignorenum = ignorenum;
        this.cards = cards;
    }

    public GS2CGetViewMapCardRewardsBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("ignorenum", "int");
        _elementDic.Add("cards", new List<StNodeCard>());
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
            // cards is the second key added, so it sits at index 1. Index 0, ignorenum, is not a
            // list and gets null.
            case 1:
                return new StNodeCard();
        }
        return null;
    }

    /// <summary>
    /// ignorenum
    /// </summary>
    public int ignorenum {
        // Reads the field directly, so this throws NullReferenceException on a default-constructed
        // instance that nothing has written to yet.
        get { return (int)_elementDic["ignorenum"]; }
        set { 
            elementDic["ignorenum"] = value;
        }
    }
    /// <summary>
    /// cards
    /// </summary>
    public List<StNodeCard> cards {
        get { return (List<StNodeCard>)_elementDic["cards"]; }
        set { 
            elementDic["cards"] = value;
        }
    }
}
