/*
 * Keeps line and pre integers in a lazily initialized dictionary, with typed properties over it.
 */
using System.Collections.Generic;

public class StRebatesList : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("line", "int");
		_elementDic.Add("pre", "int");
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
	/// <summary>
	/// There are no list-valued keys, so this returns null for any index.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
			default:
				return null;
		}
	}
	public StRebatesList(int line, int pre)
	{
		this.line = line;
		this.pre = pre;
	}
	public StRebatesList()
	{
	}
	public int line
	{
		get
		{
			// The unboxing cast needs an int stored under line; the initial placeholder string
			// "int" fails it.
			return (int)_elementDic["line"];
		}
		set
		{
			elementDic["line"] = value;
		}
	}
	public int pre
	{
		get
		{
			return (int)_elementDic["pre"];
		}
		set
		{
			elementDic["pre"] = value;
		}
	}
}
