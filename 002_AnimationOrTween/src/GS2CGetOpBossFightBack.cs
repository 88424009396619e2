/*
 * Wraps a single int named cd in a string-keyed dictionary built on first use and exposes it
 * through a typed property; no field is a list, so CreateListValueST gives null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetOpBossFightBack : IRemoteStruct
{
	public GS2CGetOpBossFightBack(int cd)
	{
		this.cd = cd;
	}
	public GS2CGetOpBossFightBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		_elementDic.Add("cd", "int");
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
	
	public  int cd
	{
		get { return ((int)_elementDic["cd"]); }
		// Assigning through elementDic creates the dictionary if needed, so the one-argument
		// constructor works on a fresh object.
		set
		{
			elementDic["cd"] = value;
		}
	}
}
