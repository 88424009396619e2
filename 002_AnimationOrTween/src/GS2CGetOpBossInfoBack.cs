/*
 * Groups an int cd, one StOpBoss and a list of StOpPlayer in a dictionary keyed by property name,
 * created on first use. InitializeStruct fixes the entry order, and CreateListValueST answers by
 * position in that order, returning a new element only for the list entry.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetOpBossInfoBack : IRemoteStruct
{
	public GS2CGetOpBossInfoBack(int cd, StOpBoss bossInfo, List<StOpPlayer> playerList)
	{
		this.cd = cd;
		this.bossInfo = bossInfo;
		this.playerList = playerList;
	}
	public GS2CGetOpBossInfoBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		_elementDic.Add("cd", "int");
		_elementDic.Add("bossInfo", new StOpBoss( ));
		_elementDic.Add("playerList", new List<StOpPlayer>( ));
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
			// playerList is the third entry, index 2; index 1 is bossInfo, a single StOpBoss
			// rather than a list, so it falls through to null.
			case 2:	return new StOpPlayer( );
		}
		
		return null;
	}
	
	public  int cd
	{
		get { return ((int)_elementDic["cd"]); }
		set
		{
			elementDic["cd"] = value;
		}
	}
	public  StOpBoss bossInfo
	{
		get { return ((StOpBoss)_elementDic["bossInfo"]); }
		set
		{
			elementDic["bossInfo"] = value;
		}
	}
	public  List<StOpPlayer> playerList
	{
		get { return ((List<StOpPlayer>)_elementDic["playerList"]); }
		set
		{
			elementDic["playerList"] = value;
		}
	}
}
