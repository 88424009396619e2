/*
 * Reply to evolving a skill, carrying the resulting card under the key "cards". A default
 * StBaseCard is seeded, so the getter returns an object even before any assignment.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetEvoSkillBack" 
/// 说明：进化技能返回
/// </summary>
public class GS2CGetEvoSkillBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetEvoSkillBack(StBaseCard cards)
	{
		this.cards = cards;
	}
	public GS2CGetEvoSkillBack()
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
		// This fresh StBaseCard is the value until the setter replaces it.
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
		// cards is not a list, so every propIdx returns null.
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
