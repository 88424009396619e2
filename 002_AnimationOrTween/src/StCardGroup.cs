/*
 * Groups a list of cards, a list of runes and one StGayNum value in a dictionary-backed struct.
 * InitializeStruct seeds empty lists and a fresh StGayNum, so those getters return usable objects
 * once the dictionary exists. CreateListValueST supplies a blank element for each of the two
 * lists.
 */
using System.Collections.Generic;

public class StCardGroup : IRemoteStruct
{
    private Dictionary<string, object> _elementDic;

    public StCardGroup(List<StBaseCard> cards, List<StRune> runes, StGayNum gays)
    {
        this.cards = cards;
        this.runes = runes;
        this.gays = gays;
    }

    public StCardGroup()
    {

    }
    
    public void InitializeStruct()
    {
        if (_elementDic != null)
            return;

        _elementDic = new Dictionary<string, object>();
        _elementDic.Add("cards", new List<StBaseCard>());
        _elementDic.Add("runes", new List<StRune>());
        _elementDic.Add("gays", new StGayNum());
    }
    public Dictionary<string, object> elementDic
    {
        get
        {
            if (_elementDic == null)
            {
                InitializeStruct();
            }
            return _elementDic;
        }
    }

    /// <summary>
    /// The indices follow the zero-based order of the entries, so 0 is cards and 1 is runes; 2, the
    /// single gays value, and any other index return null.
    /// </summary>
    public IRemoteStruct CreateListValueST(int propIdx)
    {
        switch (propIdx)
        {
			case 0:
				return new StBaseCard();
			case 1:
				return new StRune();
        }
        return null;
    }


    public List<StBaseCard> cards
    {
        get { return (List<StBaseCard>)_elementDic["cards"]; }
        set
        {
            elementDic["cards"] = value;
        }
    }
    public List<StRune> runes
    {
        get { return (List<StRune>)_elementDic["runes"]; }
        set
        {
            elementDic["runes"] = value;
        }
    }
    public StGayNum gays
    {
        get { return (StGayNum)_elementDic["gays"]; }
        set
        {
            elementDic["gays"] = value;
        }
    }
}
