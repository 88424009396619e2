/*
 * Holds one int, points, in a dictionary created the first time elementDic or InitializeStruct
 * runs; CreateListValueST has an empty switch and returns null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetOpFriendPointsBack : IRemoteStruct
{
	public GS2CGetOpFriendPointsBack(int points)
	{
		this.points = points;
	}
	public GS2CGetOpFriendPointsBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		_elementDic.Add("points", "int");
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
	
	public  int points
	{
		// The unboxing cast needs an actual int in the entry; the initial "int" text placed by
		// InitializeStruct would fail it.
		get { return ((int)_elementDic["points"]); }
		set
		{
			elementDic["points"] = value;
		}
	}
}
