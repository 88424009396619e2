/*
 * Server reply to a guild-dissolve request with no payload fields. elementDic builds an empty
 * dictionary on first access, and no property index produces a list element.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetDissolveGuildBack" 
/// 说明：解散公会返回
/// </summary>
public class GS2CGetDissolveGuildBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetDissolveGuildBack()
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
		// No case matches any index, so every call returns null.
		switch (propIdx)
		{
		default:
			break;
		}
		return null;
	}
}
