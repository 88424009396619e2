/*
 * Holds ten values for one entry, eight integers plus the name and info strings, in a dictionary
 * keyed by property name. The dictionary is created on the first write or on elementDic access.
 * Setters always go through elementDic and replace the entry by key. Getters read the backing
 * field and cast, so reads assume the dictionary already exists.
 */
using System.Collections.Generic;

public class StSeaTreasure : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string, object>();
		// Each key is seeded with the name of its type as a string, and those seeds stay in place
		// for any field the caller never sets.
		_elementDic.Add("id", "int");
		_elementDic.Add("openlv", "int");
		_elementDic.Add("name", "string");
		_elementDic.Add("curtimes", "int");
		_elementDic.Add("maxtimes", "int");
		_elementDic.Add("buytype", "int");
		_elementDic.Add("oldPrice", "int");
		_elementDic.Add("type", "int");
		_elementDic.Add("curPrice", "int");
		_elementDic.Add("info", "string");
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
	public StSeaTreasure(int id, int openlv, string name, int curtimes, int maxtimes, int buytype, int oldPrice, int type, int curPrice, string info)
	{
		this.id = id;
		this.openlv = openlv;
		this.name = name;
		this.curtimes = curtimes;
		this.maxtimes = maxtimes;
		this.buytype = buytype;
		this.oldPrice = oldPrice;
		this.type = type;
		this.curPrice = curPrice;
		this.info = info;
	}
	/// <summary>
	/// Leaves _elementDic null; call InitializeStruct or set a property before any getter here is
	/// used.
	/// </summary>
	public StSeaTreasure()
	{
	}
	public int id
	{
		get
		{
			return (int)_elementDic["id"];
		}
		set
		{
			elementDic["id"] = value;
		}
	}
	public int openlv
	{
		get
		{
			return (int)_elementDic["openlv"];
		}
		set
		{
			elementDic["openlv"] = value;
		}
	}
	public string name
	{
		get
		{
			// A string getter on an unset entry returns the seed "string" instead of throwing,
			// unlike the integer getters.
			return (string)_elementDic["name"];
		}
		set
		{
			elementDic["name"] = value;
		}
	}
	public int curtimes
	{
		get
		{
			return (int)_elementDic["curtimes"];
		}
		set
		{
			elementDic["curtimes"] = value;
		}
	}
	public int maxtimes
	{
		get
		{
			return (int)_elementDic["maxtimes"];
		}
		set
		{
			elementDic["maxtimes"] = value;
		}
	}
	public int buytype
	{
		get
		{
			return (int)_elementDic["buytype"];
		}
		set
		{
			elementDic["buytype"] = value;
		}
	}
	public int oldPrice
	{
		get
		{
			return (int)_elementDic["oldPrice"];
		}
		set
		{
			elementDic["oldPrice"] = value;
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
	public int curPrice
	{
		get
		{
			return (int)_elementDic["curPrice"];
		}
		set
		{
			elementDic["curPrice"] = value;
		}
	}
	public string info
	{
		get
		{
			return (string)_elementDic["info"];
		}
		set
		{
			elementDic["info"] = value;
		}
	}
}
