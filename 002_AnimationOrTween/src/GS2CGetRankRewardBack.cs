/*
 * Carries a string time, three card id ints and a List<StRankCoin> as dictionary entries behind
 * typed properties. InitializeStruct stores placeholders in a fixed order, and CreateListValueST
 * identifies properties by that order.
 */
using System.Collections.Generic;

public class GS2CGetRankRewardBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	/// <summary>
	/// Assignments run in parameter order, and the first one, time, triggers InitializeStruct
	/// through elementDic.
	/// </summary>
	public GS2CGetRankRewardBack(string time, int cardId, int cardId1, int cardId2, List<StRankCoin> rankcoinList)
	{
		this.time = time;
		this.cardId = cardId;
		this.cardId1 = cardId1;
		this.cardId2 = cardId2;
		this.rankcoinList = rankcoinList;
	}
	public GS2CGetRankRewardBack ()
	{
	}
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return; 
		}
		_elementDic = new  Dictionary<string, object>(); 
		// For time the placeholder is the string "string", so the getter's string cast succeeds
		// even before assignment and returns that text.
		_elementDic.Add("time", "string");
		_elementDic.Add("cardId", "int");
		_elementDic.Add("cardId1", "int");
		_elementDic.Add("cardId2", "int");
		_elementDic.Add("rankcoinList", new List<StRankCoin>());
	}
	public Dictionary<string, object> elementDic
	{ 
		get  
		{
			if(_elementDic == null)
			{
				InitializeStruct(); 
			}
			return _elementDic;
		}
	}
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{ 
		// rankcoinList is the fifth key added, giving index 4. time and the three card ids occupy
		// 0 to 3 and return null.
		case 4: 
			return new StRankCoin(); 
		default : 
			return null; 
		}
	}
		public string time{
			get{
				return (string)_elementDic["time"];
			}
			set{
				elementDic["time"] = value;
			}
		}
		public int cardId{
			get{
				return (int)_elementDic["cardId"];
			}
			set{
				elementDic["cardId"] = value;
			}
		}
		public int cardId1{
			get{
				return (int)_elementDic["cardId1"];
			}
			set{
				elementDic["cardId1"] = value;
			}
		}
		public int cardId2{
			get{
				return (int)_elementDic["cardId2"];
			}
			set{
				elementDic["cardId2"] = value;
			}
		}
		public List<StRankCoin> rankcoinList{ 
			get{ 
				return (List<StRankCoin>)_elementDic["rankcoinList"];
			} 
			set{
				elementDic["rankcoinList"] = value;
			}
		}

}
