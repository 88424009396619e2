/*
 * Keeps a list of StRune under "runes" in a dictionary built once, on first access through
 * elementDic or InitializeStruct; CreateListValueST gives a new StRune for index 0 and null for
 * any other index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetPVPRuneBack : IRemoteStruct
{
	public GS2CGetPVPRuneBack(List<StRune> runes)
	{
		this.runes = runes;
	}
	public GS2CGetPVPRuneBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		_elementDic.Add("runes", new List<StRune>( ));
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
			case 0:	return new StRune( );
		}
		
		return null;
	}
	
	public  List<StRune> runes
	{
		// Returns the stored list itself, not a copy, so edits to it change what the dictionary
		// holds.
		get { return ((List<StRune>)_elementDic["runes"]); }
		set
		{
			elementDic["runes"] = value;
		}
	}
}
