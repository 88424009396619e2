/*
 * Holds one list of StBaseCard under the key "cards" in a dictionary created on first use;
 * CreateListValueST returns a new StBaseCard for index 0, that list's position, and null
 * otherwise.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetPVPCardSaveBack : IRemoteStruct
{
	public GS2CGetPVPCardSaveBack(List<StBaseCard> cards)
	{
		this.cards = cards;
	}
	public GS2CGetPVPCardSaveBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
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
			case 0:	return new StBaseCard( );
		}
		
		return null;
	}
	
	public  List<StBaseCard> cards
	{
		get { return ((List<StBaseCard>)_elementDic["cards"]); }
		set
		{
			// Stores the caller's list reference as given, so a null argument to the constructor
			// leaves the entry null.
			elementDic["cards"] = value;
		}
	}
}
