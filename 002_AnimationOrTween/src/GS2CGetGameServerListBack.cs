/*
 * Reply with the game server list and the id of the recommended server. Both are stored in a
 * lazily built dictionary, and server is the list whose elements CreateListValueST builds, keyed
 * by its insertion index.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetGameServerListBack" 
/// 说明：获取服务器列表返回
/// </summary>
public class GS2CGetGameServerListBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetGameServerListBack(List<StServer> server, int hotServerId)
	{
		// The first setter call creates the dictionary; the second overwrites the seeded
		// hotServerId entry.
		this.server = server;

		this.hotServerId = hotServerId;

	}
	public GS2CGetGameServerListBack()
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
		// server is the first key, so its index is 0. It is seeded as an empty list so the getter
		// cast succeeds before assignment.
		_elementDic.Add("server", new List<StServer>());
		_elementDic.Add("hotServerId", "int");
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
		// Index 0 is server, so each of its elements is created as a new StServer. hotServerId at
		// index 1 is scalar and returns null.
		case 0:
			return new StServer();
		default:
			break;
		}
		return null;
	}

	//////////////变量
/// <summary>
/// server 服务器列表
/// </summary>

	public List<StServer> server
	{
		set
		{
			elementDic["server"] = value;
		}
		get
		{
			return (List<StServer>)_elementDic["server"];
		}
	}
///热门服务器ID

	public int hotServerId
	{
		set
		{
			elementDic["hotServerId"] = value;
		}
		get
		{
			// Unboxes directly; while the seeded string "int" is still stored, this throws
			// InvalidCastException.
			return (int)_elementDic["hotServerId"];
		}
	}
}
