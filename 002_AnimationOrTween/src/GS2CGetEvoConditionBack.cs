/*
 * Reply listing the evolution requirements: target colour, price, material card id and counts,
 * same-faction counts and level, and a list of card info entries. All values sit in one name-keyed
 * dictionary. The position of each key in InitializeStruct matters, because CreateListValueST uses
 * that position to decide which list element to build.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetEvoConditionBack" 
/// 说明：请求进化条件下发
/// </summary>
public class GS2CGetEvoConditionBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetEvoConditionBack(int color, int price, int matId, int matNum1, int matNum2, int fCardNum1, int fCardNum2, int fCardLv, List<StEvoCardInfo> cardInfos)
	{
		// Each assignment goes through a setter, so the dictionary is created on the first one;
		// the order of these lines makes no difference because every key is already seeded.
		this.color = color;

		this.price = price;

		this.matId = matId;

		this.matNum1 = matNum1;

		this.matNum2 = matNum2;

		this.fCardNum1 = fCardNum1;

		this.fCardNum2 = fCardNum2;

		this.fCardLv = fCardLv;

		this.cardInfos = cardInfos;

	}
	public GS2CGetEvoConditionBack()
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
		// Insertion order defines the indices: color is 0, price 1 and so on, up to cardInfos at
		// 8.
		_elementDic.Add("color", "int");
		_elementDic.Add("price", "int");
		_elementDic.Add("matId", "int");
		_elementDic.Add("matNum1", "int");
		_elementDic.Add("matNum2", "int");
		_elementDic.Add("fCardNum1", "int");
		_elementDic.Add("fCardNum2", "int");
		_elementDic.Add("fCardLv", "int");
		// The only list entry, seeded empty so its getter returns a list rather than null.
		_elementDic.Add("cardInfos", new List<StEvoCardInfo>());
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
		switch (propIdx)
		{
		// Index 8 is cardInfos, the ninth key added above, so a new StEvoCardInfo is returned for
		// each list element. Reordering the Add calls would require changing this number.
		case 8:
			return new StEvoCardInfo();
		default:
			break;
		}
		return null;
	}

	//////////////变量
///进化后卡牌颜色

	public int color
	{
		set
		{
			elementDic["color"] = value;
		}
		get
		{
			// Unboxes directly; before color is set the entry is the string "int", and the cast
			// throws.
			return (int)_elementDic["color"];
		}
	}
///需要黎塔币

	public int price
	{
		set
		{
			elementDic["price"] = value;
		}
		get
		{
			return (int)_elementDic["price"];
		}
	}
///卡牌材料卡牌id

	public int matId
	{
		set
		{
			elementDic["matId"] = value;
		}
		get
		{
			return (int)_elementDic["matId"];
		}
	}
///所需同名卡材料数量1

	public int matNum1
	{
		set
		{
			elementDic["matNum1"] = value;
		}
		get
		{
			return (int)_elementDic["matNum1"];
		}
	}
///所需同名卡材料数量2

	public int matNum2
	{
		set
		{
			elementDic["matNum2"] = value;
		}
		get
		{
			return (int)_elementDic["matNum2"];
		}
	}
///所需同阵营阵容材料数量1

	public int fCardNum1
	{
		set
		{
			elementDic["fCardNum1"] = value;
		}
		get
		{
			return (int)_elementDic["fCardNum1"];
		}
	}
///所需同阵营阵容材料数量2

	public int fCardNum2
	{
		set
		{
			elementDic["fCardNum2"] = value;
		}
		get
		{
			return (int)_elementDic["fCardNum2"];
		}
	}
///所需同阵营阵容材料等级

	public int fCardLv
	{
		set
		{
			elementDic["fCardLv"] = value;
		}
		get
		{
			return (int)_elementDic["fCardLv"];
		}
	}
/// <summary>
/// 技能信息
/// </summary>

	public List<StEvoCardInfo> cardInfos
	{
		set
		{
			elementDic["cardInfos"] = value;
		}
		get
		{
			return (List<StEvoCardInfo>)_elementDic["cardInfos"];
		}
	}
}
