/*
 * Wraps a single paylist entry, a List<StPay>, in the same lazily built dictionary. The
 * constructor's assignment builds the dictionary and then overwrites its empty list.
 */
using System.Collections.Generic;

public class GS2CGetPayListBack:IRemoteStruct
{
	Dictionary<string, object> _elementDic;
	public GS2CGetPayListBack(List<StPay> paylist)
	{
		this.paylist = paylist;
	}
	public GS2CGetPayListBack ()
	{
	}
	public void InitializeStruct()
	{
		if (_elementDic != null)
		{
			return; 
		}
		_elementDic = new  Dictionary<string, object>(); 
		_elementDic.Add("paylist", new List<StPay>());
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
	/// <summary>
	/// Only index 0, the paylist entry, yields an element, and it is a new StPay on each call.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{ 
		case 0: 
			return new StPay(); 
		default : 
			return null; 
		}
	}
		public List<StPay> paylist{ 
			get{ 
				return (List<StPay>)_elementDic["paylist"];
			} 
			set{
				elementDic["paylist"] = value;
			}
		}

}
