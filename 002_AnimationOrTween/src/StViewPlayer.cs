/*
 * Stores a player's nick, headId and lv as boxed values in a dictionary created on first access.
 * The three-argument constructor fills all three.
 */
using System.Collections.Generic;

public class StViewPlayer : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	
	public StViewPlayer(
		string nick,
		int headId,
		int lv		
	)
	{
		this.nick = nick;
		this.headId = headId;
		this.lv = lv;
	}
	
	public StViewPlayer()
	{
		
	}
	
	public void InitializeStruct()
	{
		if (_elementDic != null) return;
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("nick", "string");
		_elementDic.Add("headId", "int");
		_elementDic.Add("lv", "int");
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
	
	public string nick
	{
		get
		{
			// If read before it is set, nick returns the seed text "string" rather than failing,
			// because the cast from that object succeeds.
			return (string)_elementDic["nick"];
		}
		set
		{
			elementDic["nick"] = value;
		}
	}
	
	public int headId
	{
		get
		{
			return (int)_elementDic["headId"];
		}
		set
		{
			elementDic["headId"] = value;
		}
	}
	
	public int lv
	{
		get
		{
			return (int)_elementDic["lv"];
		}
		set
		{
			elementDic["lv"] = value;
		}
	}
}
