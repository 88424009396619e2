/*
 * Reply with the exchange list: a record count, a time value and a list of StPvpExchangeList
 * prizes. Values are stored by key in one dictionary, and CreateListValueST maps each key's
 * insertion position to the element type of its list.
 */
using System.Collections.Generic;

/// <summary>
/// 协议名：Packet:"GS2CGetExchangeListBack" 
/// 说明：兑换列表返回
/// </summary>
public class GS2CGetExchangeListBack : IRemoteStruct {

	private Dictionary<string, object> _elementDic = null;

	//构造函数
	public GS2CGetExchangeListBack(int record, int time, List<StPvpExchangeList> pvpExchangeList)
	{
		// Setting through the properties creates the dictionary on first use and overwrites the
		// seeded entries.
		this.record = record;

		this.time = time;

		this.pvpExchangeList = pvpExchangeList;

	}
	public GS2CGetExchangeListBack()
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
		_elementDic.Add("record", "int");
		_elementDic.Add("time", "int");
		// Third key added, so its index is 2. Seeding an empty list keeps the getter from
		// returning a type-name string.
		_elementDic.Add("pvpExchangeList", new List<StPvpExchangeList>());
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
		// Index 2 is pvpExchangeList (record 0, time 1), so each prize element is built as a new
		// StPvpExchangeList. Any other index returns null.
		case 2:
			return new StPvpExchangeList();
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
///是否可兑换

	public int time
	{
		set
		{
			elementDic["time"] = value;
		}
		get
		{
			return (int)_elementDic["time"];
		}
	}
/// <summary>
/// 奖品
/// </summary>

	public List<StPvpExchangeList> pvpExchangeList
	{
		set
		{
			elementDic["pvpExchangeList"] = value;
		}
		get
		{
			return (List<StPvpExchangeList>)_elementDic["pvpExchangeList"];
		}
	}
}
