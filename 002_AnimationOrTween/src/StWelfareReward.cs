/*
 * Holds the same five entries as StWelfare, with the same keys and types, in its own lazily
 * created dictionary. The two classes share no base beyond IRemoteStruct, so one cannot be passed
 * where the other is expected.
 */
using System.Collections.Generic;

public class StWelfareReward : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	
	public StWelfareReward(
		string id,
		int type,
		int typeornum,
		string dec,
		int status		
	)
	{
		// The first assignment creates the dictionary through elementDic; once all five
		// assignments have run, no seed value remains.
		this.id = id;
		this.type = type;
		this.typeornum = typeornum;
		this.dec = dec;
		this.status = status;
	}
	
	public StWelfareReward()
	{
		
	}
	
	public void InitializeStruct()
	{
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
		// Every propIdx returns null, since the switch holds only a default branch.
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
