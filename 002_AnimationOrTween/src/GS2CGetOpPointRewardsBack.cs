/*
 * Stores an int, points, and a list of StOpReward under their property names in a dictionary made
 * on first use. The two-argument constructor writes both through setters, so a null list passed in
 * is stored as null in place of the default empty list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetOpPointRewardsBack : IRemoteStruct
{
	public GS2CGetOpPointRewardsBack(int points, List<StOpReward> rewardList)
	{
		this.points = points;
		this.rewardList = rewardList;
	}
	public GS2CGetOpPointRewardsBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		_elementDic.Add("points", "int");
		_elementDic.Add("rewardList", new List<StOpReward>( ));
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
			// Index 1 matches rewardList, the second key added; points at index 0 is not a list.
			case 1:	return new StOpReward( );
		}
		
		return null;
	}
	
	public  int points
	{
		get { return ((int)_elementDic["points"]); }
		set
		{
			elementDic["points"] = value;
		}
	}
	public  List<StOpReward> rewardList
	{
		get { return ((List<StOpReward>)_elementDic["rewardList"]); }
		set
		{
			elementDic["rewardList"] = value;
		}
	}
}
