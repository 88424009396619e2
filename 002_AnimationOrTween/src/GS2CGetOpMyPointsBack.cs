/*
 * Implements IRemoteStruct with no fields: InitializeStruct creates an empty dictionary once,
 * elementDic returns it, and CreateListValueST returns null for every index because there are no
 * list entries.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetOpMyPointsBack : IRemoteStruct
{
	public GS2CGetOpMyPointsBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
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
		}
		
		return null;
	}
}
