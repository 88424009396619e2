/*
 * Holds six ints (rank, points, nextPoints, rewardType, rewardModel, notice) and a list of
 * StOpBoss in one dictionary keyed by property name and built on first use. The constructor writes
 * every value through its setter, which triggers the one-time InitializeStruct before the first
 * write. Entries are added in a fixed order, and CreateListValueST uses that order as its property
 * index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetOpTreasureBack : IRemoteStruct
{
	public GS2CGetOpTreasureBack(int rank, int points, int nextPoints, int rewardType, int rewardModel, int notice, List<StOpBoss> bossList)
	{
		this.rank = rank;
		this.points = points;
		this.nextPoints = nextPoints;
		this.rewardType = rewardType;
		this.rewardModel = rewardModel;
		this.notice = notice;
		this.bossList = bossList;
	}
	public GS2CGetOpTreasureBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		// Each int entry starts as the text "int", so its getter's unboxing cast works only once a
		// real int has been assigned, as the seven-argument constructor does.
		_elementDic = new Dictionary<string, object>( );
		_elementDic.Add("rank", "int");
		_elementDic.Add("points", "int");
		_elementDic.Add("nextPoints", "int");
		_elementDic.Add("rewardType", "int");
		_elementDic.Add("rewardModel", "int");
		_elementDic.Add("notice", "int");
		_elementDic.Add("bossList", new List<StOpBoss>( ));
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
			// bossList is the seventh entry, at index 6 after the six ints at 0 through 5, so only
			// 6 returns a new StOpBoss.
			case 6:	return new StOpBoss( );
		}
		
		return null;
	}
	
	public  int rank
	{
		get { return ((int)_elementDic["rank"]); }
		set
		{
			elementDic["rank"] = value;
		}
	}
	public  int points
	{
		get { return ((int)_elementDic["points"]); }
		set
		{
			elementDic["points"] = value;
		}
	}
	public  int nextPoints
	{
		get { return ((int)_elementDic["nextPoints"]); }
		set
		{
			elementDic["nextPoints"] = value;
		}
	}
	public  int rewardType
	{
		get { return ((int)_elementDic["rewardType"]); }
		set
		{
			elementDic["rewardType"] = value;
		}
	}
	public  int rewardModel
	{
		get { return ((int)_elementDic["rewardModel"]); }
		set
		{
			elementDic["rewardModel"] = value;
		}
	}
	public  int notice
	{
		get { return ((int)_elementDic["notice"]); }
		set
		{
			elementDic["notice"] = value;
		}
	}
	public  List<StOpBoss> bossList
	{
		get { return ((List<StOpBoss>)_elementDic["bossList"]); }
		set
		{
			elementDic["bossList"] = value;
		}
	}
}
