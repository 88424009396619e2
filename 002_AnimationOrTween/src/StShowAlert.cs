/*
 * Carries five integers, id, num, lvl, exp and type, as entries of a dictionary that is created
 * lazily and exposed through typed properties.
 */
using System.Collections.Generic;

public class StShowAlert : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string, object>();
		// The placeholders are strings while every property here is an int, so each field must be
		// set before its getter can unbox it.
		_elementDic.Add("id", "int");
		_elementDic.Add("num", "int");
		_elementDic.Add("lvl", "int");
		_elementDic.Add("exp", "int");
		_elementDic.Add("type", "int");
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
	public StShowAlert(int id, int num, int lvl, int exp, int type)
	{
		this.id = id;
		this.num = num;
		this.lvl = lvl;
		this.exp = exp;
		this.type = type;
	}
	public StShowAlert()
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
			// Uses the indexer rather than Add, so writing a key that already exists replaces its
			// value instead of throwing.
			elementDic["id"] = value;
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
	public int lvl
	{
		get
		{
			return (int)_elementDic["lvl"];
		}
		set
		{
			elementDic["lvl"] = value;
		}
	}
	public int exp
	{
		get
		{
			return (int)_elementDic["exp"];
		}
		set
		{
			elementDic["exp"] = value;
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
}
