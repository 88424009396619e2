/*
 * Stores one row of rank, nick, lv, avatar, succNum and fightNum as boxed values in a string-keyed
 * dictionary. InitializeStruct seeds every key with its type name. Setters reach the dictionary
 * through elementDic, which builds it on first use, while getters read the backing field directly
 * and cast. The six-argument constructor therefore fills every entry, but after the empty
 * constructor a getter needs a setter or elementDic call to run first.
 */
using System.Collections.Generic;

public class StTangledFight : IRemoteStruct
{
	private Dictionary<string, object> _elementDic;
	
	public StTangledFight(
		int rank,
		string nick,
		int lv,
		int avatar,
		int succNum,
		int fightNum		
	)
	{
		this.rank = rank;
		this.nick = nick;
		this.lv = lv;
		this.avatar = avatar;
		this.succNum = succNum;
		this.fightNum = fightNum;
	}
	
	public StTangledFight()
	{
		
	}
	
	public void InitializeStruct()
	{
		if (_elementDic != null) return;
		_elementDic = new Dictionary<string, object>();
		_elementDic.Add("rank", "int");
		_elementDic.Add("nick", "string");
		_elementDic.Add("lv", "int");
		_elementDic.Add("avatar", "int");
		_elementDic.Add("succNum", "int");
		_elementDic.Add("fightNum", "int");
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
	
	public int rank
	{
		get
		{
			// Before rank is set, this entry holds the string "int", and unboxing it throws
			// InvalidCastException.
			return (int)_elementDic["rank"];
		}
		set
		{
			elementDic["rank"] = value;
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
	
	public int avatar
	{
		get
		{
			return (int)_elementDic["avatar"];
		}
		set
		{
			elementDic["avatar"] = value;
		}
	}
	
	public int succNum
	{
		get
		{
			return (int)_elementDic["succNum"];
		}
		set
		{
			elementDic["succNum"] = value;
		}
	}
	
	public int fightNum
	{
		get
		{
			return (int)_elementDic["fightNum"];
		}
		set
		{
			elementDic["fightNum"] = value;
		}
	}
}
