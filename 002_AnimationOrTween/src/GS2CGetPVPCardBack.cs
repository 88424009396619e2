/*
 * Bundles two ints, cost and star, with a list of StBaseCard in a dictionary keyed by property
 * name and built on first use.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetPVPCardBack : IRemoteStruct
{
	public GS2CGetPVPCardBack(int cost, int star, List<StBaseCard> cards)
	{
		this.cost = cost;
		this.star = star;
		this.cards = cards;
	}
	public GS2CGetPVPCardBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		_elementDic.Add("cost", "int");
		_elementDic.Add("star", "int");
		// The list goes in third, after cost and star, which is why CreateListValueST answers
		// index 2.
		_elementDic.Add("cards", new List<StBaseCard>( ));
	}

	private Dictionary<string, System.Object> _elementDic = null;
    public Dictionary<string, System.Object> elementDic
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
	
	public IRemoteStruct CreateListValueST( int propIdx )
	{
		switch (propIdx)
		{
			case 2:	return new StBaseCard( );
		}
		
		return null;
	}
	
	public  int cost
	{
		// The int getters need a real int stored first; the initial entry is the text "int" and
		// would fail the unboxing cast.
		get { return ((int)_elementDic["cost"]); }
		set
		{
			elementDic["cost"] = value;
		}
	}
	public  int star
	{
		get { return ((int)_elementDic["star"]); }
		set
		{
			elementDic["star"] = value;
		}
	}
	public  List<StBaseCard> cards
	{
		get { return ((List<StBaseCard>)_elementDic["cards"]); }
		set
		{
			elementDic["cards"] = value;
		}
	}
}
