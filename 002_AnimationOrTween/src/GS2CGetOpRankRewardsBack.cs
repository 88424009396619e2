/*
 * Combines an int, points, with a list of StRankReward in a dictionary built on first use. Entries
 * are added in the order points, rewardList, and CreateListValueST's index follows that order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetOpRankRewardsBack : IRemoteStruct
{
	public GS2CGetOpRankRewardsBack(int points, List<StRankReward> rewardList)
	{
		this.points = points;
		this.rewardList = rewardList;
	}
	public GS2CGetOpRankRewardsBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		// Starts as the text "int", so reading points before it is set would fail the getter's int
		// cast.
		_elementDic.Add("points", "int");
		_elementDic.Add("rewardList", new List<StRankReward>( ));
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
			// rewardList sits at index 1, so that index returns a new empty StRankReward, and any
			// other index returns null.
			case 1:	return new StRankReward( );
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
	public  List<StRankReward> rewardList
	{
		get { return ((List<StRankReward>)_elementDic["rewardList"]); }
		set
		{
			elementDic["rewardList"] = value;
		}
	}
}
