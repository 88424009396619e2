/*
 * Keeps a type and num pair as boxed ints in a lazily built dictionary. The two-argument
 * constructor fills both, while the empty constructor leaves the dictionary null until it is
 * accessed.
 */
using System.Collections.Generic;

public class StTimeReward : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	
	public StTimeReward(
		int type,
		int num		
	)
	{
		this.type = type;
		this.num = num;
	}
	
	public StTimeReward()
	{
		
	}
	
	public void InitializeStruct()
	{
		// Without this guard, a second call would throw from Add on the existing keys.
		if (_elementDic != null) return;
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("type", "int");
		_elementDic.Add("num", "int");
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
	
	public int num
	{
		get
		{
			return (int)_elementDic["num"];
		}
		set
		{
			elementDic["num"] = value;
		}
	}
}
