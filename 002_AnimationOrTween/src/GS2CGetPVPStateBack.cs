/*
 * Wraps one int, state, in a dictionary created on first use, with a typed property over it;
 * CreateListValueST has no cases and returns null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetPVPStateBack : IRemoteStruct
{
	public GS2CGetPVPStateBack(int state)
	{
		this.state = state;
	}
	public GS2CGetPVPStateBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		_elementDic.Add("state", "int");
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
	
	public  int state
	{
		get { return ((int)_elementDic["state"]); }
		set
		{
			// Writing through elementDic builds the dictionary first if needed, which is what lets
			// the one-argument constructor run on a fresh instance.
			elementDic["state"] = value;
		}
	}
}
