/*
 * Result of a random-match fight: win streak, wins so far, a time string for the claimed win
 * reward, and an StFreeReward. Values share one lazily built, name-keyed dictionary. Reading
 * before setting behaves differently by type: the ints throw, while time returns the seeded text.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetFreeFightResultBack" 
/// 说明：战斗结果
/// </summary>
public class GS2CGetFreeFightResultBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetFreeFightResultBack(int succtime, int fighttime, String time, StFreeReward freereward)
	{
		// Each setter creates the dictionary on first use, so assignment order is free.
		this.succtime = succtime;

		this.fighttime = fighttime;

		this.time = time;

		this.freereward = freereward;

	}
	public GS2CGetFreeFightResultBack()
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
		_elementDic.Add("succtime", "int");
		_elementDic.Add("fighttime", "int");
		// Because the seed is itself a string, reading time before assignment succeeds and returns
		// the literal "string".
		_elementDic.Add("time", "string");
		// freereward starts as a default StFreeReward, so its getter never returns null until null
		// is assigned.
		_elementDic.Add("freereward", new StFreeReward());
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
		// freereward is a single structure, not a list, so every index returns null.
		switch (propIdx)
		{
		default:
			break;
		}
		return null;
	}

	//////////////变量
///连胜次数

	public int succtime
	{
		set
		{
			elementDic["succtime"] = value;
		}
		get
		{
			return (int)_elementDic["succtime"];
		}
	}
///已进行胜利的场数

	public int fighttime
	{
		set
		{
			elementDic["fighttime"] = value;
		}
		get
		{
			return (int)_elementDic["fighttime"];
		}
	}
///已领取胜利场数奖励的时间

	public String time
	{
		set
		{
			elementDic["time"] = value;
		}
		get
		{
			return (string)_elementDic["time"];
		}
	}
/// <summary>
/// 随机匹配奖励
/// </summary>

	public StFreeReward freereward
	{
		set
		{
			elementDic["freereward"] = value;
		}
		get
		{
			return (StFreeReward)_elementDic["freereward"];
		}
	}
}
