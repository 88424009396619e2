/*
 * Stores id, type, modelOrNum, des and cost in a lazily created dictionary under those names and
 * exposes them as typed properties.
 */
using System.Collections.Generic;

public class StSecretSeaReward : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("id", "int");
		_elementDic.Add("type", "int");
		_elementDic.Add("modelOrNum", "int");
		_elementDic.Add("des", "string");
		_elementDic.Add("cost", "int");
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
		// None of these keys holds a list, so no element is ever built and every index gives null.
		switch(propIdx)
		{
			default:
				return null;
		}
	}
	public StSecretSeaReward(int id, int type, int modelOrNum, string des, int cost)
	{
		this.id = id;
		this.type = type;
		this.modelOrNum = modelOrNum;
		this.des = des;
		this.cost = cost;
	}
	public StSecretSeaReward()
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
	public int modelOrNum
	{
		get
		{
			return (int)_elementDic["modelOrNum"];
		}
		set
		{
			elementDic["modelOrNum"] = value;
		}
	}
	public string des
	{
		get
		{
			// On an unset des this yields the placeholder "string". On a default-constructed
			// object with no earlier write or elementDic access, _elementDic is still null here
			// and the lookup fails.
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
