/*
 * Stores the integers id, costValue, coin and count in a dictionary keyed by those names, filled
 * lazily and accessed through typed properties.
 */
using System.Collections.Generic;

public class StStoneExchange : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public void InitializeStruct()
	{
		// This guard makes repeated calls from elementDic or elsewhere harmless: the dictionary
		// built first, with its values, stays.
		if(_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("id", "int");
		_elementDic.Add("costValue", "int");
		_elementDic.Add("coin", "int");
		_elementDic.Add("count", "int");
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
	public StStoneExchange(int id, int costValue, int coin, int count)
	{
		this.id = id;
		this.costValue = costValue;
		this.coin = coin;
		this.count = count;
	}
	public StStoneExchange()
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
			// Because it goes through elementDic, a setter on a default-constructed instance first
			// builds the dictionary and then replaces the id placeholder.
			elementDic["id"] = value;
		}
	}
	public int costValue
	{
		get
		{
			return (int)_elementDic["costValue"];
		}
		set
		{
			elementDic["costValue"] = value;
		}
	}
	public int coin
	{
		get
		{
			return (int)_elementDic["coin"];
		}
		set
		{
			elementDic["coin"] = value;
		}
	}
	public int count
	{
		get
		{
			return (int)_elementDic["count"];
		}
		set
		{
			elementDic["count"] = value;
		}
	}
}
