/*
 * Reply holding a list of card ids, stored under the key "cardList" in a lazily built dictionary.
 * A fresh instance reads back an empty list rather than null, once the dictionary exists.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetEditCardBack" 
/// </summary>
public class GS2CGetEditCardBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetEditCardBack(List<int> cardList)
	{
		this.cardList = cardList;
	}
	public GS2CGetEditCardBack()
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
		// Seeding an empty list means the getter cast succeeds before any assignment.
		_elementDic.Add("cardList", new List<int>());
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
		// cardList sits at index 0 but holds plain ints, so no element object is built and every
		// index returns null.
		switch (propIdx)
		{
		default:
			break;
		}
		return null;
	}

	//////////////变量
/// <summary>
/// 卡牌列表
/// </summary>

	public List<int> cardList
	{
		set
		{
			elementDic["cardList"] = value;
		}
		get
		{
			return (List<int>)_elementDic["cardList"];
		}
	}
}
