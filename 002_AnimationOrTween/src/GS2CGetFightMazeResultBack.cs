/*
 * Result of a maze fight: outcome, maze id, coin, experience, exploration count, a pass flag, an
 * StMazeLevel with level rewards, and pass rewards already reduced by clear count. All values sit
 * in one name-keyed dictionary that the first setter or elementDic access builds. Integer fields
 * are seeded with the string "int" and must be set before they are read, while mazelevel starts as
 * a default object.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetFightMazeResultBack" 
/// </summary>
public class GS2CGetFightMazeResultBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetFightMazeResultBack(int result, int id, int coin, int exp, int lookoutnum, int isPass, StMazeLevel mazelevel, int passcoin, int passlifeCard)
	{
		// Each assignment runs a setter, so the first one creates and seeds the dictionary and the
		// rest replace existing entries.
		this.result = result;

		this.id = id;

		this.coin = coin;

		this.exp = exp;

		this.lookoutnum = lookoutnum;

		this.isPass = isPass;

		this.mazelevel = mazelevel;

		this.passcoin = passcoin;

		this.passlifeCard = passlifeCard;

	}
	public GS2CGetFightMazeResultBack()
	{
	}

	//初始化函数
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return;
		}

		_elementDic = new Dictionary<string, object>();;
		_elementDic.Add("result", "int");
		_elementDic.Add("id", "int");
		_elementDic.Add("coin", "int");
		_elementDic.Add("exp", "int");
		_elementDic.Add("lookoutnum", "int");
		_elementDic.Add("isPass", "int");
		// mazelevel is the seventh key (index 6) but holds a single structure, so
		// CreateListValueST has no case for it.
		_elementDic.Add("mazelevel", new StMazeLevel());
		_elementDic.Add("passcoin", "int");
		_elementDic.Add("passlifeCard", "int");
	}

	public Dictionary<string, object> elementDic
	{ 
		get
		{
			if (_elementDic == null)
			{
				this.InitializeStruct();
			}
			return _elementDic;
		}
	}



	//解析List
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		// No property is a list, so every index, including 6 for mazelevel, returns null.
		switch (propIdx)
		{
		default:
			break;
		}
		return null;
	}

	//////////////变量
///结果

	public int result
	{
		set
		{
			elementDic["result"] = value;
		}
		get
		{
			// Reads _elementDic directly, so the dictionary must already exist. A result that was
			// never assigned still holds "int", and this cast throws.
			return (int)_elementDic["result"];
		}
	}
///迷宫id

	public int id
	{
		set
		{
			elementDic["id"] = value;
		}
		get
		{
			return (int)_elementDic["id"];
		}
	}
///金币

	public int coin
	{
		set
		{
			elementDic["coin"] = value;
		}
		get
		{
			return (int)_elementDic["coin"];
		}
	}
///经验

	public int exp
	{
		set
		{
			elementDic["exp"] = value;
		}
		get
		{
			return (int)_elementDic["exp"];
		}
	}
///探索数

	public int lookoutnum
	{
		set
		{
			elementDic["lookoutnum"] = value;
		}
		get
		{
			return (int)_elementDic["lookoutnum"];
		}
	}
///是否通关

	public int isPass
	{
		set
		{
			elementDic["isPass"] = value;
		}
		get
		{
			return (int)_elementDic["isPass"];
		}
	}
/// <summary>
/// 通关奖励、遭遇奖励和其他关卡信息
/// </summary>

	public StMazeLevel mazelevel
	{
		set
		{
			elementDic["mazelevel"] = value;
		}
		get
		{
			// Returns the seeded default StMazeLevel if mazelevel was never assigned.
			return (StMazeLevel)_elementDic["mazelevel"];
		}
	}
///根据通关次数衰减后的通关金币奖励

	public int passcoin
	{
		set
		{
			elementDic["passcoin"] = value;
		}
		get
		{
			return (int)_elementDic["passcoin"];
		}
	}
///根据通关次数衰减后的通关卡片碎片奖励

	public int passlifeCard
	{
		set
		{
			elementDic["passlifeCard"] = value;
		}
		get
		{
			return (int)_elementDic["passlifeCard"];
		}
	}
}
