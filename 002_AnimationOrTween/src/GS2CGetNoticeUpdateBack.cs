/*
 * Stores one string, notice, in a lazily built string-keyed dictionary behind a typed property;
 * there are no list fields, so CreateListValueST returns null for every index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetNoticeUpdateBack : IRemoteStruct
{
	public GS2CGetNoticeUpdateBack(string notice)
	{
		this.notice = notice;
	}
	public GS2CGetNoticeUpdateBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		// The initial value is the literal text "string", so reading notice before any assignment
		// returns that text rather than null or empty.
		_elementDic.Add("notice", "string");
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
	
	public  string notice
	{
		get { return ((string)_elementDic["notice"]); }
		set
		{
			elementDic["notice"] = value;
		}
	}
}
