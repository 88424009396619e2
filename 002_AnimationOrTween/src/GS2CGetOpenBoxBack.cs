/*
 * Keeps one list of StRewardList items in a dictionary that is created lazily and only once; the
 * typed property casts the stored object back to that list type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetOpenBoxBack : IRemoteStruct
{
	public GS2CGetOpenBoxBack(List<StRewardList> rewardList)
	{
		this.rewardList = rewardList;
	}
	public GS2CGetOpenBoxBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		_elementDic.Add("rewardList", new List<StRewardList>( ));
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
			// The only list entry is the first one added, so index 0 gets a fresh StRewardList and
			// all others get null.
			case 0:	return new StRewardList( );
		}
		
		return null;
	}
	
	public  List<StRewardList> rewardList
	{
		get { return ((List<StRewardList>)_elementDic["rewardList"]); }
		set
		{
			elementDic["rewardList"] = value;
		}
	}
}
