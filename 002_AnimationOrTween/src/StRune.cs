/*
 * Keeps the integers id, idx, lvl and exp for one entry in a name-keyed dictionary built on first
 * access, read back through casting getters.
 */
using System.Collections.Generic;

public class StRune : IRemoteStruct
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
		_elementDic.Add("idx", "int");
		_elementDic.Add("lvl", "int");
		_elementDic.Add("exp", "int");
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
	public StRune(int id, int idx, int lvl, int exp)
	{
		// This first setter call goes through elementDic and builds the dictionary, so the
		// directly reading getters work afterwards.
		this.id = id;
		this.idx = idx;
		this.lvl = lvl;
		this.exp = exp;
	}
	public StRune()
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
	public int idx
	{
		get
		{
			return (int)_elementDic["idx"];
		}
		set
		{
			elementDic["idx"] = value;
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
			// exp is read by unboxing, so it must hold an int; any other stored type throws.
			return (int)_elementDic["exp"];
		}
		set
		{
			elementDic["exp"] = value;
		}
	}
}
