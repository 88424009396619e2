/*
 * Holds one list of StOfficialItem entries under the key "officialist" in a dictionary created on
 * first access. Setters go through elementDic so the dictionary exists before writing, while the
 * getter reads the field directly and relies on that having happened.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetOfficialBack : IRemoteStruct
{
	public GS2CGetOfficialBack(List<StOfficialItem> officialist)
	{
		this.officialist = officialist;
	}
	public GS2CGetOfficialBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		_elementDic.Add("officialist", new List<StOfficialItem>( ));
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
			// Index 0 is the position of "officialist" in InitializeStruct, the only list entry.
			case 0:	return new StOfficialItem( );
		}
		
		return null;
	}
	
	public  List<StOfficialItem> officialist
	{
		get { return ((List<StOfficialItem>)_elementDic["officialist"]); }
		set
		{
			elementDic["officialist"] = value;
		}
	}
}
