/*
 * Keeps id, type, typeornum, dec and status in a string-keyed dictionary of boxed values, built
 * and seeded with type names on first use. Here id is a string, so its getter and setter work with
 * string values.
 */
using System.Collections.Generic;

public class StWelfare : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	
	public StWelfare(
		string id,
		int type,
		int typeornum,
		string dec,
		int status		
	)
	{
		this.id = id;
		this.type = type;
		this.typeornum = typeornum;
		this.dec = dec;
		this.status = status;
	}
	
	public StWelfare()
	{
		
	}
	
	public void InitializeStruct()
	{
		// The early return makes repeat calls return at once; otherwise Add would throw
		// ArgumentException on the first existing key.
		if (_elementDic != null) return;
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("id", "string");
		_elementDic.Add("type", "int");
		_elementDic.Add("typeornum", "int");
		_elementDic.Add("dec", "string");
		_elementDic.Add("status", "int");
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
	
	public string id
	{
		get
		{
			return (string)_elementDic["id"];
		}
		set
		{
			elementDic["id"] = value;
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
	
	public int typeornum
	{
		get
		{
			// Unboxing as int throws InvalidCastException on the seed "int", so typeornum must be
			// set before it is read.
			return (int)_elementDic["typeornum"];
		}
		set
		{
			elementDic["typeornum"] = value;
		}
	}
	
	public string dec
	{
		get
		{
			return (string)_elementDic["dec"];
		}
		set
		{
			elementDic["dec"] = value;
		}
	}
	
	public int status
	{
		get
		{
			return (int)_elementDic["status"];
		}
		set
		{
			elementDic["status"] = value;
		}
	}
}
