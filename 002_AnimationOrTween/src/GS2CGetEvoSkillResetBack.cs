/*
 * Reply to a skill reset, carrying the remaining skill points and the updated card, both kept in
 * one name-keyed dictionary. The point count must be set before it is read, while the card has a
 * default object from the start.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetEvoSkillResetBack" 
/// 说明：洗技能返回
/// </summary>
public class GS2CGetEvoSkillResetBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetEvoSkillResetBack(int point, StBaseCard cards)
	{
		this.point = point;

		this.cards = cards;

	}
	public GS2CGetEvoSkillResetBack()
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
		// point is seeded with the string "int", so its getter throws until a real value is
		// stored.
		_elementDic.Add("point", "int");
		// The card entry starts as a new StBaseCard, so reading cards early returns that default
		// instance.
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
		// Neither property is a list, so no index creates an element and the method returns null.
		switch (propIdx)
		{
		default:
			break;
		}
		return null;
	}

	//////////////变量
///技能点

	public int point
	{
		set
		{
			elementDic["point"] = value;
		}
		get
		{
			return (int)_elementDic["point"];
		}
	}
///卡牌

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
