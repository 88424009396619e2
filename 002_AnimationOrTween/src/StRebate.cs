/*
 * Stores the integers rmb, beili, expand and expendbeili plus a des string in a name-keyed
 * dictionary built on first use, exposed through typed properties of an IRemoteStruct.
 */
using System.Collections.Generic;

public class StRebate : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public void InitializeStruct()
	{
		// The early return keeps values that were set earlier; recreating the dictionary here
		// would drop them.
		if(_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("rmb", "int");
		_elementDic.Add("beili", "int");
		_elementDic.Add("expand", "int");
		_elementDic.Add("expendbeili", "int");
		_elementDic.Add("des", "string");
	}
	public Dictionary<string, object> elementDic
	{
		get
		{
			if(_elementDic == null)
			{
				InitializeStruct();
			}
			return _elementDic;
		}
	}
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
			default:
				return null;
		}
	}
	public StRebate(int rmb, int beili, int expand, int expendbeili, string des)
	{
		// Each setter indexes by name, so these assignments replace the placeholders added during
		// initialization rather than adding new keys. Their order does not affect what is stored.
		this.rmb = rmb;
		this.beili = beili;
		this.expand = expand;
		this.expendbeili = expendbeili;
		this.des = des;
	}
	public StRebate()
	{
	}
	public int rmb
	{
		get
		{
			return (int)_elementDic["rmb"];
		}
		set
		{
			elementDic["rmb"] = value;
		}
	}
	public int beili
	{
		get
		{
			return (int)_elementDic["beili"];
		}
		set
		{
			elementDic["beili"] = value;
		}
	}
	public int expand
	{
		get
		{
			return (int)_elementDic["expand"];
		}
		set
		{
			elementDic["expand"] = value;
		}
	}
	public int expendbeili
	{
		get
		{
			return (int)_elementDic["expendbeili"];
		}
		set
		{
			elementDic["expendbeili"] = value;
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
