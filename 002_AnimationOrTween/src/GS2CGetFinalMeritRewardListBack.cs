/*
 * Reply for the refining screen: merit gained today, total merit, remaining exchange count and its
 * cap, and a list of StMeritRewardList entries. Everything lives in one dictionary keyed by
 * property name, and the insertion position of rewardList is the index CreateListValueST answers
 * to.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetFinalMeritRewardListBack" 
/// 说明：淬炼界面返回
/// </summary>
public class GS2CGetFinalMeritRewardListBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetFinalMeritRewardListBack(int todayMerit, int totalMerit, int refTimes, int maxRefTimes, List<StMeritRewardList> rewardList)
	{
		// The setters build the dictionary on the first assignment, so these lines work in any
		// order.
		this.todayMerit = todayMerit;

		this.totalMerit = totalMerit;

		this.refTimes = refTimes;

		this.maxRefTimes = maxRefTimes;

		this.rewardList = rewardList;

	}
	public GS2CGetFinalMeritRewardListBack()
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
		// Keys are added in index order: todayMerit 0, totalMerit 1, refTimes 2, maxRefTimes 3,
		// rewardList 4.
		_elementDic.Add("todayMerit", "int");
		_elementDic.Add("totalMerit", "int");
		_elementDic.Add("refTimes", "int");
		_elementDic.Add("maxRefTimes", "int");
		// Seeded empty so that reading rewardList before assignment yields a list rather than
		// failing the cast.
		_elementDic.Add("rewardList", new List<StMeritRewardList>());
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
		// Index 4 is rewardList, the fifth key above, so each of its elements is created as a new
		// StMeritRewardList. Moving that Add call would shift the index.
		case 4:
			return new StMeritRewardList();
		default:
			break;
		}
		return null;
	}

	//////////////变量
///已获得功绩

	public int todayMerit
	{
		set
		{
			elementDic["todayMerit"] = value;
		}
		get
		{
			// Unboxes the stored value directly; the seeded "int" string makes this throw until
			// todayMerit is set.
			return (int)_elementDic["todayMerit"];
		}
	}
///总获得功绩

	public int totalMerit
	{
		set
		{
			elementDic["totalMerit"] = value;
		}
		get
		{
			return (int)_elementDic["totalMerit"];
		}
	}
///剩余兑换次数

	public int refTimes
	{
		set
		{
			elementDic["refTimes"] = value;
		}
		get
		{
			return (int)_elementDic["refTimes"];
		}
	}
///剩余兑换次数上限

	public int maxRefTimes
	{
		set
		{
			elementDic["maxRefTimes"] = value;
		}
		get
		{
			return (int)_elementDic["maxRefTimes"];
		}
	}
/// <summary>
/// 列表
/// </summary>

	public List<StMeritRewardList> rewardList
	{
		set
		{
			elementDic["rewardList"] = value;
		}
		get
		{
			return (List<StMeritRewardList>)_elementDic["rewardList"];
		}
	}
}
