/*
 * Holds one int, price, in a dictionary created lazily on first access through elementDic or
 * InitializeStruct; CreateListValueST has no cases and returns null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetOpBossCDBack : IRemoteStruct
{
	public GS2CGetOpBossCDBack(int price)
	{
		this.price = price;
	}
	public GS2CGetOpBossCDBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		// The starting value is the text "int", not a number, so the unboxing cast in the price
		// getter only succeeds once an int has been stored.
		_elementDic.Add("price", "int");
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
		}
		
		return null;
	}
	
	public  int price
	{
		get { return ((int)_elementDic["price"]); }
		set
		{
			elementDic["price"] = value;
		}
	}
}
