/*
 * Carries six string fields (title, time, place, content, bbs1, bbs2) stored by name in one
 * dictionary built on first use. The six-argument constructor assigns each through its setter,
 * which first triggers InitializeStruct, so the defaults are added and then overwritten. With no
 * list fields, CreateListValueST returns null whatever index is passed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GS2CGetOfficialShowBack : IRemoteStruct
{
	public GS2CGetOfficialShowBack(string title, string time, string place, string content, string bbs1, string bbs2)
	{
		this.title = title;
		this.time = time;
		this.place = place;
		this.content = content;
		this.bbs1 = bbs1;
		this.bbs2 = bbs2;
	}
	public GS2CGetOfficialShowBack()
	{
	}

	public void InitializeStruct( )
	{
		if (_elementDic != null)
            return;

		_elementDic = new Dictionary<string, object>( );
		// Every key starts as the text "string"; a getter called before assignment returns that
		// text.
		_elementDic.Add("title", "string");
		_elementDic.Add("time", "string");
		_elementDic.Add("place", "string");
		_elementDic.Add("content", "string");
		_elementDic.Add("bbs1", "string");
		_elementDic.Add("bbs2", "string");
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
	
	public  string title
	{
		// Casting through _elementDic rather than elementDic means this read needs the dictionary
		// already created by a setter, InitializeStruct or elementDic.
		get { return ((string)_elementDic["title"]); }
		set
		{
			elementDic["title"] = value;
		}
	}
	public  string time
	{
		get { return ((string)_elementDic["time"]); }
		set
		{
			elementDic["time"] = value;
		}
	}
	public  string place
	{
		get { return ((string)_elementDic["place"]); }
		set
		{
			elementDic["place"] = value;
		}
	}
	public  string content
	{
		get { return ((string)_elementDic["content"]); }
		set
		{
			elementDic["content"] = value;
		}
	}
	public  string bbs1
	{
		get { return ((string)_elementDic["bbs1"]); }
		set
		{
			elementDic["bbs1"] = value;
		}
	}
	public  string bbs2
	{
		get { return ((string)_elementDic["bbs2"]); }
		set
		{
			elementDic["bbs2"] = value;
		}
	}
}
