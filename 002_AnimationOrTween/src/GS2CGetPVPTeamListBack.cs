/*
 * Stores one list of StPvpTeam under "pvpTeamList" in a dictionary that InitializeStruct creates
 * only while it is still null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetPVPTeamListBack : IRemoteStruct
{
	public GS2CGetPVPTeamListBack(List<StPvpTeam> pvpTeamList)
	{
		this.pvpTeamList = pvpTeamList;
	}
	public GS2CGetPVPTeamListBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		_elementDic.Add("pvpTeamList", new List<StPvpTeam>( ));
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
			// The list is the first and only entry, index 0, so that index returns a new StPvpTeam
			// and any other returns null.
			case 0:	return new StPvpTeam( );
		}
		
		return null;
	}
	
	public  List<StPvpTeam> pvpTeamList
	{
		// The getter bypasses elementDic, so the dictionary must exist already, from
		// InitializeStruct, elementDic or a setter.
		get { return ((List<StPvpTeam>)_elementDic["pvpTeamList"]); }
		set
		{
			elementDic["pvpTeamList"] = value;
		}
	}
}
