/*
 * Holds pos, isshow, type, numorid and des in a dictionary keyed by those names. InitializeStruct
 * seeds each key with its type name, and elementDic runs it on first access. The five-argument
 * constructor replaces every seed, and getters cast the stored objects back to int or string.
 */
using System.Collections.Generic;

public class StVIPWeekCard : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	
	public StVIPWeekCard(
		int pos,
		int isshow,
		int type,
		int numorid,
		string des		
	)
	{
		// The pos assignment triggers InitializeStruct through elementDic. The later assignments
		// replace seeds by key, so their order does not matter.
		this.pos = pos;
		this.isshow = isshow;
		this.type = type;
		this.numorid = numorid;
		this.des = des;
	}
	
	public StVIPWeekCard()
	{
		
	}
	
	public void InitializeStruct()
	{
		if (_elementDic != null) return;
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("pos", "int");
		_elementDic.Add("isshow", "int");
		_elementDic.Add("type", "int");
		_elementDic.Add("numorid", "int");
		_elementDic.Add("des", "string");
	}
	
	public Dictionary<string, object>  elementDic
	{
		get
		{
			if (_elementDic == null) InitializeStruct();
			return _elementDic;
		}
	}
	
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch (propIdx)
		{
			default: 
				break;
		}
		return null;
	}	
	
	public int pos
	{
		get
		{
			return (int)_elementDic["pos"];
		}
		set
		{
			elementDic["pos"] = value;
		}
	}
	
	public int isshow
	{
		get
		{
			return (int)_elementDic["isshow"];
		}
		set
		{
			elementDic["isshow"] = value;
		}
	}
	
	public int type
	{
		get
		{
			return (int)_elementDic["type"];
		}
		set
		{
			elementDic["type"] = value;
		}
	}
	
	public int numorid
	{
		get
		{
			return (int)_elementDic["numorid"];
		}
		set
		{
			elementDic["numorid"] = value;
		}
	}
	
	public string des
	{
		get
		{
			return (string)_elementDic["des"];
		}
		set
		{
			elementDic["des"] = value;
		}
	}
}
