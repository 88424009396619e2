/*
 * Reply stating the cost of resetting the refresh count, stored under the key "beili" in a lazily
 * built dictionary. The cost has to be assigned before it can be read.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetExchangeTimeCostBack" 
/// 说明：增加刷新次数返回
/// </summary>
public class GS2CGetExchangeTimeCostBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetExchangeTimeCostBack(int beili)
	{
		this.beili = beili;
	}
	public GS2CGetExchangeTimeCostBack()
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
		// The seed is the string "int", so the getter's unboxing cast fails until beili is set.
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
		// The only property is scalar, so every index returns null.
		switch (propIdx)
		{
		default:
			break;
		}
		return null;
	}

	//////////////变量
///重置刷新次数收费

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
