/*
 * Server reply to a device-binding request with no payload fields. The elementDic property builds
 * an empty dictionary on first access, and there is no list property to build elements for.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetDevBindBack" 
/// 说明：绑定设备返回
/// </summary>
public class GS2CGetDevBindBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetDevBindBack()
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
		// With no cases, every propIdx reaches default, so the method returns null.
		switch (propIdx)
		{
		default:
			break;
		}
		return null;
	}
}
