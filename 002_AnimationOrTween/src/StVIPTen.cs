/*
 * Wraps id, type, idornum, des and cost as boxed values in a lazily created dictionary, seeded
 * with each key's type name. Setters overwrite the seeds through elementDic. Getters cast the
 * stored object back and rely on the dictionary already existing.
 */
using System.Collections.Generic;

public class StVIPTen : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	
	public StVIPTen(
		int id,
		int type,
		int idornum,
		string des,
		int cost		
	)
	{
		this.id = id;
		this.type = type;
		this.idornum = idornum;
		this.des = des;
		this.cost = cost;
	}
	
	public StVIPTen()
	{
		
	}
	
	public void InitializeStruct()
	{
		if (_elementDic != null) return;
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("id", "int");
		_elementDic.Add("type", "int");
		_elementDic.Add("idornum", "int");
		_elementDic.Add("des", "string");
		_elementDic.Add("cost", "int");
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
		// Only a default branch exists, so every propIdx, valid or not, returns null.
		switch (propIdx)
		{
			default: 
				break;
		}
		return null;
	}	
	
	public int id
	{
		get
		{
			// Unboxing needs an exactly boxed int: a stored long or the "int" seed throws
			// InvalidCastException.
			return (int)_elementDic["id"];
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
	
	public int idornum
	{
		get
		{
			return (int)_elementDic["idornum"];
		}
		set
		{
			elementDic["idornum"] = value;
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
	
	public int cost
	{
		get
		{
			return (int)_elementDic["cost"];
		}
		set
		{
			elementDic["cost"] = value;
		}
	}
}
