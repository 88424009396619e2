/*
 * Reply to evolving a card, carrying the evolved card as an StBaseCard under the key "cards". A
 * new instance starts with a default-constructed card rather than null once the dictionary exists.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetEvoCardBack" 
/// 说明：进化卡牌返回
/// </summary>
public class GS2CGetEvoCardBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetEvoCardBack(StBaseCard cards)
	{
		this.cards = cards;
	}
	public GS2CGetEvoCardBack()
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
		// This seeded object is what the getter returns if cards is never assigned.
		_elementDic.Add("cards", new StBaseCard());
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
		// cards is a single structure, not a list, so no index yields an element.
		switch (propIdx)
		{
		default:
			break;
		}
		return null;
	}

	//////////////变量
///进化后卡牌

	public StBaseCard cards
	{
		set
		{
			elementDic["cards"] = value;
		}
		get
		{
			return (StBaseCard)_elementDic["cards"];
		}
	}
}
