/*
 * Pairs an int cost with a list of StBaseCard in the name-keyed dictionary that the two properties
 * share, built on the first setter or elementDic access.
 */
using System.Collections.Generic;
using PMPokemon;
using UnityEngine;

///<summary>
///AUTO GENERATE,DO NOT MODIFY!
///Date:2015/02/13 19:51:56
///Desc:æ¸¸æèå³å¡ç¾¤
///</summary>

public class GS2CGetWdhCardGroupBack : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public GS2CGetWdhCardGroupBack
    (
        int cost, 
        List<StBaseCard> cards
    )
    {
        // Stores the given list reference, not a copy.
        this.cost = cost;
        this.cards = cards;
    }

    public GS2CGetWdhCardGroupBack()
    {}

    public void InitializeStruct()
    {
        if (_elementDic != null) {
            return;
        }

        _elementDic = new Dictionary<string, object>();
        // cost gets the type-name string "int" as a placeholder and cards an empty list, so only
        // cards can be read before anything is assigned.
        _elementDic.Add("cost", "int");
        _elementDic.Add("cards", new List<StBaseCard>());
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
            // cards is the second key, hence index 1. Any other index returns null.
            case 1:
                return new StBaseCard();
        }
        return null;
    }

    /// <summary>
    /// cost
    /// </summary>
    public int cost {
        get { return (int)_elementDic["cost"]; }
        set { 
            elementDic["cost"] = value;
        }
    }
    /// <summary>
    /// cards
    /// </summary>
    public List<StBaseCard> cards {
        get { return (List<StBaseCard>)_elementDic["cards"]; }
        set { 
            elementDic["cards"] = value;
        }
    }
}
