/*
 * Reply to claiming random-match rewards, carrying one StFreeReward under the key "freereward". A
 * default reward object is seeded, so the getter returns an instance even before assignment.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetFreeLifeCardRewardsBack" 
/// 说明：领取随机匹配赛场奖励返回
/// </summary>
public class GS2CGetFreeLifeCardRewardsBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetFreeLifeCardRewardsBack(StFreeReward freereward)
	{
		this.freereward = freereward;
	}
	public GS2CGetFreeLifeCardRewardsBack()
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
		// This default object is replaced wholesale by the setter; it is never filled in place
		// here.
		_elementDic.Add("freereward", new StFreeReward());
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
		// The only property is not a list, so no index creates an element and every call returns
		// null.
		switch (propIdx)
		{
		default:
			break;
		}
		return null;
	}

	//////////////变量
/// <summary>
/// 随机匹配奖励
/// </summary>

	public StFreeReward freereward
	{
		set
		{
			elementDic["freereward"] = value;
		}
		get
		{
			return (StFreeReward)_elementDic["freereward"];
		}
	}
}
