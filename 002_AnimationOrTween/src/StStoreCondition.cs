/*
 * Keeps the integers type, num and ishas in a name-keyed dictionary that is built lazily, with
 * typed getters and setters.
 */
using System.Collections.Generic;

public class StStoreCondition : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("type", "int");
		_elementDic.Add("num", "int");
		_elementDic.Add("ishas", "int");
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
		// Returns null for every index.
		switch(propIdx)
		{
			default:
				return null;
		}
	}
	public StStoreCondition(int type, int num, int ishas)
	{
		this.type = type;
		this.num = num;
		this.ishas = ishas;
	}
	public StStoreCondition()
	{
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
	public int ishas
	{
		get
		{
			// ishas is stored as an int like the other fields. The getter unboxes, so it throws
			// until a number has been written.
			return (int)_elementDic["ishas"];
		}
		set
		{
			elementDic["ishas"] = value;
		}
	}
}
