/*
 * Reply to a ghost ship challenge, carrying the cooldown until the next challenge under the key
 * "cd". The dictionary is created by the first elementDic access or setter.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetFightGhostShipBack" 
/// 说明：挑战幽灵船结果下发
/// </summary>
public class GS2CGetFightGhostShipBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetFightGhostShipBack(int cd)
	{
		this.cd = cd;
	}
	public GS2CGetFightGhostShipBack()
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
		// Seeded with the string "int", so cd must be assigned before its getter can unbox it.
		_elementDic.Add("cd", "int");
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
		// With one scalar property, every index returns null.
		switch (propIdx)
		{
		default:
			break;
		}
		return null;
	}

	//////////////变量
///距下次挑战冷却时间

	public int cd
	{
		set
		{
			elementDic["cd"] = value;
		}
		get
		{
			return (int)_elementDic["cd"];
		}
	}
}
