/*
 * Reply stating the cost of clearing the random-match cooldown, stored under the key "beili". The
 * value lives in a dictionary created on first access.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetFreeCdClearCostBack" 
/// 说明：随机匹配清除冷却收费
/// </summary>
public class GS2CGetFreeCdClearCostBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetFreeCdClearCostBack(int beili)
	{
		this.beili = beili;
	}
	public GS2CGetFreeCdClearCostBack()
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
		// Until beili is assigned, the entry is the string "int" and its getter throws
		// InvalidCastException.
		_elementDic.Add("beili", "int");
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
		// The single property is scalar, so every index returns null.
		switch (propIdx)
		{
		default:
			break;
		}
		return null;
	}

	//////////////变量
///冷却收费

	public int beili
	{
		set
		{
			elementDic["beili"] = value;
		}
		get
		{
			return (int)_elementDic["beili"];
		}
	}
}
