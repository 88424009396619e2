/*
 * Holds vipId, name, des and lasttime in a string-keyed dictionary that elementDic creates on
 * demand and seeds with type names. The four-argument constructor overwrites each seed in turn;
 * the empty constructor leaves all four unset.
 */
using System.Collections.Generic;

public class StVIPItem : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	
	public StVIPItem(
		int vipId,
		string name,
		string des,
		int lasttime		
	)
	{
		this.vipId = vipId;
		this.name = name;
		this.des = des;
		this.lasttime = lasttime;
	}
	
	public StVIPItem()
	{
		
	}
	
	public void InitializeStruct()
	{
		if (_elementDic != null) return;
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("vipId", "int");
		_elementDic.Add("name", "string");
		_elementDic.Add("des", "string");
		_elementDic.Add("lasttime", "int");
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
	
	public int vipId
	{
		get
		{
			return (int)_elementDic["vipId"];
		}
		set
		{
			elementDic["vipId"] = value;
		}
	}
	
	public string name
	{
		get
		{
			// If name is read before it is set, the seed "string" casts without error and comes
			// back as the name. The int entries throw in the same situation.
			return (string)_elementDic["name"];
		}
		set
		{
			elementDic["name"] = value;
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
	
	public int lasttime
	{
		get
		{
			return (int)_elementDic["lasttime"];
		}
		set
		{
			elementDic["lasttime"] = value;
		}
	}
}
