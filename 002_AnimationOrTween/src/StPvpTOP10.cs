/*
 * Stores a head number and nick and guild strings as entries of a string-keyed dictionary that is
 * built lazily, exposed through typed properties of an IRemoteStruct. Setters go through
 * elementDic, which creates the dictionary on first use.
 */
using System.Collections.Generic;

public class StPvpTOP10 : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	public void InitializeStruct()
	{
		if(_elementDic != null)
		{
			return;
		}
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("head", "int");
		_elementDic.Add("nick", "string");
		_elementDic.Add("guild", "string");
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
	public StPvpTOP10(int head, string nick, string guild)
	{
		this.head = head;
		this.nick = nick;
		this.guild = guild;
	}
	public StPvpTOP10()
	{
	}
	public int head
	{
		get
		{
			// Reads the field directly, not elementDic, so the dictionary must already exist and
			// head must have been set; the seeded placeholder string "int" fails the int cast.
			return (int)_elementDic["head"];
		}
		set
		{
			elementDic["head"] = value;
		}
	}
	public string nick
	{
		get
		{
			return (string)_elementDic["nick"];
		}
		set
		{
			elementDic["nick"] = value;
		}
	}
	public string guild
	{
		get
		{
			return (string)_elementDic["guild"];
		}
		set
		{
			elementDic["guild"] = value;
		}
	}
}
