/*
 * Server reply to a maze fight request with no payload fields. Its dictionary starts empty, and
 * CreateListValueST never builds an element.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetFightMazeBack" 
/// </summary>
public class GS2CGetFightMazeBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetFightMazeBack()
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
		// No cases exist, so every call returns null.
		switch (propIdx)
		{
		default:
			break;
		}
		return null;
	}
}
