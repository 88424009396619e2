/*
 * Holds one entry of id, title, info, time, bg and type in a dictionary created on first use and
 * wrapped by typed properties. title and info are strings and the rest are integers.
 */
using System.Collections.Generic;

public class StStoreItem : IRemoteStruct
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
		_elementDic.Add("title", "string");
		_elementDic.Add("info", "string");
		_elementDic.Add("time", "int");
		_elementDic.Add("bg", "int");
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
	public StStoreItem(int id, string title, string info, int time, int bg, int type)
	{
		// The six assignments follow key order, and the first one triggers creation of the
		// dictionary through the setter.
		this.id = id;
		this.title = title;
		this.info = info;
		this.time = time;
		this.bg = bg;
		this.type = type;
	}
	public StStoreItem()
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
	public string title
	{
		get
		{
			// If title was never set, this returns the seed "string" rather than null or an error.
			return (string)_elementDic["title"];
		}
		set
		{
			elementDic["title"] = value;
		}
	}
	public string info
	{
		get
		{
			return (string)_elementDic["info"];
		}
		set
		{
			elementDic["info"] = value;
		}
	}
	public int time
	{
		get
		{
			return (int)_elementDic["time"];
		}
		set
		{
			elementDic["time"] = value;
		}
	}
	public int bg
	{
		get
		{
			return (int)_elementDic["bg"];
		}
		set
		{
			elementDic["bg"] = value;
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
