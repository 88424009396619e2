/*
 * Collects a list of StPvpType, an StMyPvpStatus, an int prePvpType and an StMyPvpInfo in one
 * dictionary keyed by property name and built on first use. The four-argument constructor assigns
 * each value through its setter, replacing the defaults that InitializeStruct put in. Only the
 * first entry is a list, so CreateListValueST returns an element for index 0 alone.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetPVPListBack : IRemoteStruct
{
	public GS2CGetPVPListBack(List<StPvpType> pvpTypeList, StMyPvpStatus MyPvpStatus, int prePvpType, StMyPvpInfo MyPvpInfo)
	{
		this.pvpTypeList = pvpTypeList;
		this.MyPvpStatus = MyPvpStatus;
		this.prePvpType = prePvpType;
		this.MyPvpInfo = MyPvpInfo;
	}
	public GS2CGetPVPListBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		_elementDic.Add("pvpTypeList", new List<StPvpType>( ));
		_elementDic.Add("MyPvpStatus", new StMyPvpStatus( ));
		// The int entry begins as the text "int", so prePvpType cannot be read as an int until one
		// is assigned.
		_elementDic.Add("prePvpType", "int");
		_elementDic.Add("MyPvpInfo", new StMyPvpInfo( ));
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
			// Indexes 1 and 3 hold single objects, not lists, so they return null like index 2.
			case 0:	return new StPvpType( );
		}
		
		return null;
	}
	
	public  List<StPvpType> pvpTypeList
	{
		get { return ((List<StPvpType>)_elementDic["pvpTypeList"]); }
		set
		{
			elementDic["pvpTypeList"] = value;
		}
	}
	public  StMyPvpStatus MyPvpStatus
	{
		get { return ((StMyPvpStatus)_elementDic["MyPvpStatus"]); }
		set
		{
			elementDic["MyPvpStatus"] = value;
		}
	}
	public  int prePvpType
	{
		get { return ((int)_elementDic["prePvpType"]); }
		set
		{
			elementDic["prePvpType"] = value;
		}
	}
	public  StMyPvpInfo MyPvpInfo
	{
		get { return ((StMyPvpInfo)_elementDic["MyPvpInfo"]); }
		set
		{
			elementDic["MyPvpInfo"] = value;
		}
	}
}
