/*
 * Keeps type, numorid and des in a lazily built dictionary of boxed values; each key holds its
 * type name until a setter replaces it.
 */
using System.Collections.Generic;

public class StVIPWeekCardListItem : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	
	public StVIPWeekCardListItem(
		int type,
		int numorid,
		string des		
	)
	{
		this.type = type;
		this.numorid = numorid;
		this.des = des;
	}
	
	public StVIPWeekCardListItem()
	{
		
	}
	
	public void InitializeStruct()
	{
		if (_elementDic != null) return;
		_elementDic = new Dictionary<string, object>();
		// Getters index by these exact keys. A key renamed here but not in its getter makes that
		// getter throw KeyNotFoundException until a setter adds the entry.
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
