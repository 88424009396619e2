/*
 * Holds six values, pvpid, name, headid, caption, cur and sum, in a dictionary keyed by those
 * names and created lazily. Typed properties write through elementDic and read the field directly.
 */
using System.Collections.Generic;

public class StPvpTeam : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public void InitializeStruct()
	{
		// Without this early return, a repeat call would replace the dictionary and drop every
		// value already set.
		if(_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("pvpid", "int");
		_elementDic.Add("name", "string");
		_elementDic.Add("headid", "int");
		_elementDic.Add("caption", "string");
		_elementDic.Add("cur", "int");
		_elementDic.Add("sum", "int");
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
	public StPvpTeam(int pvpid, string name, int headid, string caption, int cur, int sum)
	{
		// The first assignment builds the dictionary through the setter's use of elementDic. The
		// later ones overwrite their seeded placeholders in place.
		this.pvpid = pvpid;
		this.name = name;
		this.headid = headid;
		this.caption = caption;
		this.cur = cur;
		this.sum = sum;
	}
	public StPvpTeam()
	{
	}
	public int pvpid
	{
		get
		{
			return (int)_elementDic["pvpid"];
		}
		set
		{
			elementDic["pvpid"] = value;
		}
	}
	public string name
	{
		get
		{
			return (string)_elementDic["name"];
		}
		set
		{
			elementDic["name"] = value;
		}
	}
	public int headid
	{
		get
		{
			return (int)_elementDic["headid"];
		}
		set
		{
			elementDic["headid"] = value;
		}
	}
	public string caption
	{
		get
		{
			return (string)_elementDic["caption"];
		}
		set
		{
			elementDic["caption"] = value;
		}
	}
	public int cur
	{
		get
		{
			return (int)_elementDic["cur"];
		}
		set
		{
			elementDic["cur"] = value;
		}
	}
	public int sum
	{
		get
		{
			return (int)_elementDic["sum"];
		}
		set
		{
			elementDic["sum"] = value;
		}
	}
}
