/*
 * Keeps a single list of StNodePush items in a string-keyed dictionary that is built on first use,
 * with a typed property reading and writing that entry. CreateListValueST supplies a fresh
 * StNodePush for property index 0, which is the list's position in the dictionary.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetNodePushBack : IRemoteStruct
{
	public GS2CGetNodePushBack(List<StNodePush> nodepush)
	{
		this.nodepush = nodepush;
	}
	public GS2CGetNodePushBack()
	{
	}

	public void InitializeStruct( )
	{
		// Returning early keeps a second call from swapping in a fresh dictionary and losing
		// values already stored.
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		_elementDic.Add("nodepush", new List<StNodePush>( ));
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
			case 0:	return new StNodePush( );
		}
		
		return null;
	}
	
	public  List<StNodePush> nodepush
	{
		get { return ((List<StNodePush>)_elementDic["nodepush"]); }
		set
		{
			elementDic["nodepush"] = value;
		}
	}
}
