/*
 * Reply to an exchange, carrying an exchange record count under the key "record". The dictionary
 * holding it is created on the first elementDic access or assignment.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetExchangeBack" 
/// 说明：兑换
/// </summary>
public class GS2CGetExchangeBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetExchangeBack(int record)
	{
		this.record = record;
	}
	public GS2CGetExchangeBack()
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
		// Until record is assigned, the entry holds the string "int" and the getter's cast fails.
		_elementDic.Add("record", "int");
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
		// There is no list property, so every index returns null.
		switch (propIdx)
		{
		default:
			break;
		}
		return null;
	}

	//////////////变量
///兑换记录

	public int record
	{
		set
		{
			elementDic["record"] = value;
		}
		get
		{
			return (int)_elementDic["record"];
		}
	}
}
