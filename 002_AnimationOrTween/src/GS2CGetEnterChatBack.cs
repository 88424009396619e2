/*
 * Reply to entering the chat area, carrying four cooldown values: random match, ranked match, the
 * arena and the ghost ship. Each value is stored by name in one dictionary that the first
 * elementDic access or setter creates. InitializeStruct puts the string "int" under every key, so
 * reading a cooldown before it is set fails the unboxing cast.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetEnterChatBack" 
/// 说明：进入聊天区返回
/// </summary>
public class GS2CGetEnterChatBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetEnterChatBack(int free_cd, int rank_cd, int hegemony_cd, int ghostship_cd)
	{
		// Each setter goes through elementDic, so the first assignment creates and seeds the
		// dictionary; the later ones overwrite entries that already exist.
		this.free_cd = free_cd;

		this.rank_cd = rank_cd;

		this.hegemony_cd = hegemony_cd;

		this.ghostship_cd = ghostship_cd;

	}
	public GS2CGetEnterChatBack()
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
		// The Add calls are safe from duplicate-key errors only because the null check above makes
		// this block run once per instance.
		_elementDic.Add("free_cd", "int");
		_elementDic.Add("rank_cd", "int");
		_elementDic.Add("hegemony_cd", "int");
		_elementDic.Add("ghostship_cd", "int");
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
		switch (propIdx)
		{
		default:
			break;
		}
		return null;
	}

	//////////////变量
///随机匹配冷却时间

	public int free_cd
	{
		set
		{
			elementDic["free_cd"] = value;
		}
		get
		{
			// Reads _elementDic without the lazy check, so it needs the dictionary already built
			// and free_cd already set.
			return (int)_elementDic["free_cd"];
		}
	}
///排位赛冷却时间

	public int rank_cd
	{
		set
		{
			elementDic["rank_cd"] = value;
		}
		get
		{
			return (int)_elementDic["rank_cd"];
		}
	}
///帝国斗技场冷却时间

	public int hegemony_cd
	{
		set
		{
			elementDic["hegemony_cd"] = value;
		}
		get
		{
			return (int)_elementDic["hegemony_cd"];
		}
	}
///幽灵船

	public int ghostship_cd
	{
		set
		{
			elementDic["ghostship_cd"] = value;
		}
		get
		{
			return (int)_elementDic["ghostship_cd"];
		}
	}
}
