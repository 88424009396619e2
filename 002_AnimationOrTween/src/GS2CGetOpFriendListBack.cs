/*
 * Pairs an int, friendNum, with a list of StOpFriend in a lazily built dictionary. Nothing here
 * ties friendNum to friendList.Count; each value is set and read on its own.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetOpFriendListBack : IRemoteStruct
{
	public GS2CGetOpFriendListBack(int friendNum, List<StOpFriend> friendList)
	{
		this.friendNum = friendNum;
		this.friendList = friendList;
	}
	public GS2CGetOpFriendListBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		_elementDic.Add("friendNum", "int");
		_elementDic.Add("friendList", new List<StOpFriend>( ));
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
			// friendList is the second entry added by InitializeStruct, so index 1 yields a new
			// StOpFriend while index 0, the int, yields null.
			case 1:	return new StOpFriend( );
		}
		
		return null;
	}
	
	public  int friendNum
	{
		get { return ((int)_elementDic["friendNum"]); }
		set
		{
			elementDic["friendNum"] = value;
		}
	}
	public  List<StOpFriend> friendList
	{
		get { return ((List<StOpFriend>)_elementDic["friendList"]); }
		set
		{
			elementDic["friendList"] = value;
		}
	}
}
