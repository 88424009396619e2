/*
 * Keeps a list of StOpRank under "rankList" in a lazily created dictionary. The getter returns the
 * stored list itself, so changes made to it are seen through the dictionary.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetOpRankListBack : IRemoteStruct
{
	public GS2CGetOpRankListBack(List<StOpRank> rankList)
	{
		this.rankList = rankList;
	}
	public GS2CGetOpRankListBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		_elementDic.Add("rankList", new List<StOpRank>( ));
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
			case 0:	return new StOpRank( );
		}
		
		return null;
	}
	
	public  List<StOpRank> rankList
	{
		get { return ((List<StOpRank>)_elementDic["rankList"]); }
		set
		{
			// Replaces the entry with the caller's list reference, and the default empty list made
			// by InitializeStruct is dropped.
			elementDic["rankList"] = value;
		}
	}
}
