/*
 * Holds one list of StPvpTOP10List under "pvpTOP10List" in a dictionary built once on first
 * access; the property casts the stored object back to that list type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetPVPTOP10Back : IRemoteStruct
{
	public GS2CGetPVPTOP10Back(List<StPvpTOP10List> pvpTOP10List)
	{
		this.pvpTOP10List = pvpTOP10List;
	}
	public GS2CGetPVPTOP10Back()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		_elementDic.Add("pvpTOP10List", new List<StPvpTOP10List>( ));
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
			// Index 0 is the list's position in InitializeStruct, so it alone yields a new
			// StPvpTOP10List.
			case 0:	return new StPvpTOP10List( );
		}
		
		return null;
	}
	
	public  List<StPvpTOP10List> pvpTOP10List
	{
		// Reads the field directly, so it depends on the dictionary having been made already by
		// InitializeStruct, elementDic or the setter.
		get { return ((List<StPvpTOP10List>)_elementDic["pvpTOP10List"]); }
		set
		{
			elementDic["pvpTOP10List"] = value;
		}
	}
}
